namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSet
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeActiveSet ie, FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.AddField("PILOT_PN", ie.PILOT_PN);
            formatData.AddField("PILOT_REC_TYPE", "{0}-{1}", ie.PILOT_REC_TYPE, PilotRecTypeTableTable.Lookup(ie.PILOT_REC_TYPE));
            formatData.AddField("FCH_ENABLE", ie.FCH_ENABLE);
            formatData.AddField("FCH_CODE_CHAN", ie.FCH_CODE_CHAN);
            formatData.AddField("FCH_QOF_MASK_ID", ie.FCH_QOF_MASK_ID);
            formatData.AddField("DCCH_ENABLE", ie.DCCH_ENABLE);
            formatData.AddField("DCCH_CODE_CHAN", ie.DCCH_CODE_CHAN);
            formatData.AddField("DCCH_QOF_MASK_ID", ie.DCCH_QOF_MASK_ID);
            formatData.AddField("SCH_ENABLE", ie.SCH_ENABLE);
            formatData.AddField("SCH_CODE_CHAN", ie.SCH_CODE_CHAN);
            formatData.AddField("SCH_QOF_MASK_ID", ie.SCH_QOF_MASK_ID);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeActiveSet ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeActiveSet ie)
        {
            return "ActiveSet";
        }
    }
}
