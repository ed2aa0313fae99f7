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
    public static class IeEUTRA_FrequencyInfo {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyInfo ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("earfcn", IeEARFCN.GetValueText(ie.earfcn));
            IeEARFCN.FormatIE(ie.earfcn, formatData, context);
            formatData.EndIE();
            if(ie.OptionalmeasurementBandwidth != null) {
                string Value=String.Empty;
                Value=String.Format("{0}", EUTRA_MeasurementBandwidthTable.Lookup(ie.OptionalmeasurementBandwidth.Value));
                formatData.AddField("measurementBandwidth", Value);
            }
            if(ie.Optionaleutra_blackListedCellList != null) {
                formatData.BeginIE("eutra-blackListedCellList", IeEUTRA_BlacklistedCellPerFreqList.GetValueText(ie.Optionaleutra_blackListedCellList));
                IeEUTRA_BlacklistedCellPerFreqList.FormatIE(ie.Optionaleutra_blackListedCellList, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyInfo ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyInfo ie) {
            return "EUTRA_FrequencyInfo";
        }
    }
}
