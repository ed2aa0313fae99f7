namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_TransportChannelBLER
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelBLER ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelBLER ie)
        {
            string parameterString = string.Empty;

            parameterString = string.Format("{0}", ie.DL_TransportChannelBLER);
            return parameterString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelBLER ie)
        {
            return "DL_TransportChannelBLER";
        }
    }
}
