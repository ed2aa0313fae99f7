namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNorriraAccessClass
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNorriraAccessClass ie,
                                    FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("AccessClassBit15_8", ie.AccessClassBit15_8);
            formatData.AddField("AccessClassBit7_0", ie.AccessClassBit7_0);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNorriraAccessClass ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNorriraAccessClass ie)
        {
            return "NorriraAccessClass";
        }
    }
}
