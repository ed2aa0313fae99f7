namespace NORRIRA.Decoder.Text.Qualcomm
{
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlRlcAm_LogicChannel
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeUlRlcAm_LogicChannel ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
//----------Beginning of handwritten code region-----------
//----------End of handwritten code region-----------
            formatData.AddField("LogDataUlRlcId", (ie.LogDataUlRlcId));
            formatData.AddField("LogCtlUlRlcid", (ie.LogCtlUlRlcid));
            formatData.AddField("LogChanType", string.Format("{0}({1})", ie.LogChanType, global::NORRIRA.Decoder.Text.Qualcomm.Tables.Q_MacDFlow_ChannelTypeTable.Lookup(ie.LogChanType)));
            if ((ie.OptionalSHORT_RESETCOUNT != null)) {
            formatData.AddField("TotNumRlcResets", (ie.OptionalSHORT_RESETCOUNT.TotNumRlcResets));
            }
            if ((ie.OptionalLONG_RESETCOUNT != null)) {
            formatData.AddField("TotNumRlcResets", (ie.OptionalLONG_RESETCOUNT.TotNumRlcResets));
            }
            formatData.AddField("TotNumPduByteTxd", (ie.TotNumPduByteTxd));
            formatData.AddField("TotNumSduByteTxd", (ie.TotNumSduByteTxd));
            formatData.AddField("TotNumDataPduTxd", (ie.TotNumDataPduTxd));
            formatData.AddField("TotNumDataPduReTxd", (ie.TotNumDataPduReTxd));
            formatData.AddField("TotNumPduNak", (ie.TotNumPduNak));
            formatData.AddField("TotNumCtrlPduTxd", (ie.TotNumCtrlPduTxd));
            formatData.AddField("SeqNumLastPduTxd", (ie.SeqNumLastPduTxd));
            formatData.AddField("SeqNumLastPduAcked", (ie.SeqNumLastPduAcked));
            formatData.AddField("TxCuWinSize", (ie.TxCuWinSize));
            formatData.AddField("UlAmBufferStatus", (ie.UlAmBufferStatus));
            if ((ie.OptionalRETRANS_COUNTERS != null)) {
            formatData.AddField("TotNumPdusWith2Retrans", (ie.OptionalRETRANS_COUNTERS.TotNumPdusWith2Retrans));
            formatData.AddField("TotNumPdusWith3Retrans", (ie.OptionalRETRANS_COUNTERS.TotNumPdusWith3Retrans));
            formatData.AddField("TotNumPdusWith4Retrans", (ie.OptionalRETRANS_COUNTERS.TotNumPdusWith4Retrans));
            formatData.AddField("TotNumPdusWith5Retrans", (ie.OptionalRETRANS_COUNTERS.TotNumPdusWith5Retrans));
            formatData.AddField("TotNumPdusWith6OrMoreRetrans", (ie.OptionalRETRANS_COUNTERS.TotNumPdusWith6OrMoreRetrans));
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeUlRlcAm_LogicChannel ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeUlRlcAm_LogicChannel ie)
        {
            return "UlRlcAm_LogicChannel";
        }
    }
}
