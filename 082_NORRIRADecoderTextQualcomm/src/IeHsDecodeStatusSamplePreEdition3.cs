namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsDecodeStatusSamplePreEdition3
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSamplePreEdition3 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
//----------Beginning of handwritten code region-----------
//----------End of handwritten code region-----------
            formatData.AddField("additionalInfoPresent", (ie.additionalInfoPresent));
            formatData.AddField("newTransmission", string.Format("{0}({1})", ie.newTransmission, global::NORRIRA.Decoder.Text.Qualcomm.Tables.Q_HS_DecodeStatusSample_NewTXTable.Lookup(ie.newTransmission)));
//----------Beginning of handwritten code region-----------
                    string dschStatus =string.Empty;
                    dschStatus = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.HsDschStatusTable.Lookup(ie.DschStatus));
                { formatData.AddField("dschStatus", dschStatus); }
            formatData.AddField("SCCH_Valid", string.Format("{0}({1})", ie.SCCH_Valid, global::NORRIRA.Decoder.Text.Qualcomm.Tables.Q_HS_DecodeStatusSample_SSCH_StatusTable.Lookup(ie.SCCH_Valid)));
            formatData.AddField("SCCH_Demodulated", string.Format("{0}({1})", ie.SCCH_Demodulated, global::NORRIRA.Decoder.Text.Qualcomm.Tables.Q_HS_DecodeStatusSample_SCCH_DemodTable.Lookup(ie.SCCH_Demodulated)));
//----------End of handwritten code region-----------
            if ((ie.OptionalINFO != null)) {
            formatData.AddField("modulationScheme", string.Format("{0}({1})", ie.OptionalINFO.ModulationScheme, global::NORRIRA.Decoder.Text.Qualcomm.Tables.Q_HS_DecodeStatusSample_ModulationTable.Lookup(ie.OptionalINFO.ModulationScheme)));
            formatData.AddField("harqProcessId", (ie.OptionalINFO.HarqProcessId));
            formatData.AddField("redundancyVersion", (ie.OptionalINFO.RedundancyVersion));
            formatData.AddField("winningScchIndex", (ie.OptionalINFO.WinningScchIndex));
            formatData.AddField("codeGroupIndicator", (ie.OptionalINFO.CodeGroupIndicator));
//----------Beginning of handwritten code region-----------
                    formatData.AddField("winningScchIndex", string.Format("{0}", (ie.OptionalINFO.CodeOffsetIndicator_high * 2) + ie.OptionalINFO.CodeOffsetIndicator_low));
                    formatData.AddField("hsTransportBlockSize", string.Format("{0}", ie.OptionalINFO.HS_TransportBlockSize & 16383));
//----------End of handwritten code region-----------
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSamplePreEdition3 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSamplePreEdition3 ie)
        {
            return "HsDecodeStatusSamplePreEdition3";
        }
    }
}
