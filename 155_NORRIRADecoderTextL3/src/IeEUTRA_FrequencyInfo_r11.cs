using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_FrequencyInfo_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyInfo_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("earfcn", IeEARFCN.GetValueText(ie.earfcn));
            IeEARFCN.FormatIE(ie.earfcn, formatData, context);
            formatData.EndIE();
            if (ie.OptionalearfcnExt != null)
            {
                formatData.BeginIE("earfcnExt", IeEARFCNExtension.GetValueText(ie.OptionalearfcnExt));
                IeEARFCNExtension.FormatIE(ie.OptionalearfcnExt, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalmeasurementBandwidth.HasValue)
            {
                string enumeratedRow = string.Empty;
                enumeratedRow = string.Format("{0}", EUTRA_MeasurementBandwidthTable.Lookup(ie.OptionalmeasurementBandwidth.Value));
                formatData.AddField("measurementBandwidth", enumeratedRow);
            }

            if (ie.Optionaleutra_blackListedCellList != null)
            {
                formatData.BeginIE("eutra-blackListedCellList", IeEUTRA_BlacklistedCellPerFreqList.GetValueText(ie.Optionaleutra_blackListedCellList));
                IeEUTRA_BlacklistedCellPerFreqList.FormatIE(ie.Optionaleutra_blackListedCellList, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalwidebandRSRQMeasurements != null)
            {
                formatData.BeginIE("widebandRSRQMeasurements: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalwidebandRSRQMeasurements));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalwidebandRSRQMeasurements, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyInfo_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyInfo_r11 ie)
        {
            return "EUTRA_FrequencyInfo_r11";
        }
    }
}
