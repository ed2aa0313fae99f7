namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasGSMNeighbourCellsinfo {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasGSMNeighbourCellsinfo ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("bsic", IeBSIC.GetValueText(ie.bsic));
            IeBSIC.FormatIE(ie.bsic, formatData, context);
            formatData.EndIE();
            string Value=String.Empty;
            Value=String.Format("{0}", Frequency_BandTable.Lookup(ie.frequency_band));
            formatData.AddField("frequency-band", Value);
            formatData.BeginIE("bcch-ARFCN", IeBCCH_ARFCN.GetValueText(ie.bcch_ARFCN));
            IeBCCH_ARFCN.FormatIE(ie.bcch_ARFCN, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("gsm-CarrierRSSI", IeGSM_CarrierRSSI.GetValueText(ie.gsm_CarrierRSSI));
            IeGSM_CarrierRSSI.FormatIE(ie.gsm_CarrierRSSI, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasGSMNeighbourCellsinfo ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasGSMNeighbourCellsinfo ie) {
            return "LoggedMeasGSMNeighbourCellsinfo";
        }
    }
}
