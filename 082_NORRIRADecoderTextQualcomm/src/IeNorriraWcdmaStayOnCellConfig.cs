namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNorriraWcdmaStayOnCellConfig
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNorriraWcdmaStayOnCellConfig ie,
                                    FormatData formatData, TextDecoderContext context)
        {
            string str = string.Empty;
            if (ie.UARFCN == ushort.MaxValue)
            {
                str = "NONE SPECIFIED";
            }
            else
            {
                str = string.Format("{0}", (object) ie.UARFCN);
            }
            formatData.AddField("WcdmaTargetFrequency", str);
            string text = "NONE SPECIFIED";
            if (ie.SC < 512)
            {
                text = string.Format("{0}", (object) ie.SC);
            }
            formatData.AddField("ScrambleCode", text);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNorriraWcdmaStayOnCellConfig ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNorriraWcdmaStayOnCellConfig ie)
        {
            return "WcdmaStayOnCellConfig";
        }
    }
}
