namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCongestionLevel
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCongestionLevel ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Congestion Level", string.Format("({0}) {1}", ie.CongestionLevel, Tables.CongestionLevelTable.Lookup(ie.CongestionLevel)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCongestionLevel ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCongestionLevel ie)
        {
            return "Congestion level";
        }
    }
}
