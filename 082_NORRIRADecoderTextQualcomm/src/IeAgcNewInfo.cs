namespace NORRIRA.Decoder.Text.Qualcomm
{
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAgcNewInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeAgcNewInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
//----------Beginning of handwritten code region-----------
//----------End of handwritten code region-----------
            formatData.AddField("LnaRangeValC0", string.Format("{0}", ie.LnaRangeValC0));
            formatData.AddField("PaOn", string.Format("{0}({1})", ie.PaOn, global::NORRIRA.Decoder.Text.Qualcomm.Tables.AGC_PaOn_v2Table.Lookup(ie.PaOn)));
            formatData.AddField("TxAgcAccumFrozen", string.Format("{0}({1})", ie.TxAgcAccumFrozen, global::NORRIRA.Decoder.Text.Qualcomm.Tables.TX_AGC_ACCUM_FROZENTable.Lookup(ie.TxAgcAccumFrozen)));
            formatData.AddField("TxOn", string.Format("{0}({1})", ie.TxOn, global::NORRIRA.Decoder.Text.Qualcomm.Tables.TX_ONTable.Lookup(ie.TxOn)));
            formatData.AddField("PaRange", string.Format("{0}", ie.PaRange));
            formatData.AddField("RxChainStatusC1", string.Format("{0}({1})", ie.RxChainStatusC1, global::NORRIRA.Decoder.Text.Qualcomm.Tables.RX_CHAIN_STATUS_C1Table.Lookup(ie.RxChainStatusC1)));
            formatData.AddField("RxChainStatusC0", string.Format("{0}({1})", ie.RxChainStatusC0, global::NORRIRA.Decoder.Text.Qualcomm.Tables.RX_CHAIN_STATUS_C0Table.Lookup(ie.RxChainStatusC0)));
            formatData.AddField("LnaRangeValC1", string.Format("{0}", ie.LnaRangeValC1));
            formatData.AddField("RxAgcUsed", string.Format("{0}({1})", ie.RxAgcUsed, global::NORRIRA.Decoder.Text.Qualcomm.Tables.RX_AGC_USEDTable.Lookup(ie.RxAgcUsed)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeAgcNewInfo ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeAgcNewInfo ie)
        {
            return "AgcNewInfo";
        }
    }
}
