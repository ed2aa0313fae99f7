namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeN_StartMessage
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeN_StartMessage ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeN_StartMessage ie)
        {
            string value;
            value = string.Format("{0}", ie.N_StartMessage);
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeN_StartMessage ie)
        {
            return "N_StartMessage";
        }
    }

}
