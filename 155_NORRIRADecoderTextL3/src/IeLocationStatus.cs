namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLocationStatus
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLocationStatus ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Location Status", string.Format("({0}) {1}", ie.LS, LSTypeTable.Lookup(ie.LS)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLocationStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLocationStatus ie)
        {
            return "Location Status";
        }
    }

}
