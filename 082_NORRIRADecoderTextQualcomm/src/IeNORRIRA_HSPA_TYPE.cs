namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNORRIRA_HSPA_TYPE
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_HSPA_TYPE ie, FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.AddField("type", "{0}-{1}", ie.type, HSPA_CAPABILITY_ModeTable.Lookup(ie.type));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_HSPA_TYPE ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_HSPA_TYPE ie)
        {
            return "HspaCapability";
        }
    }
}
