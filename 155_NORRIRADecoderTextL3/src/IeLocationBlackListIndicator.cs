namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLocationBlackListIndicator
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLocationBlackListIndicator ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Location Black List indicator", string.Format("({0}) {1}", ie.LBLI, LBLITypeTable.Lookup(ie.LBLI)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLocationBlackListIndicator ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLocationBlackListIndicator ie)
        {
            return "Location Black List Indicator";
        }
    }

}
