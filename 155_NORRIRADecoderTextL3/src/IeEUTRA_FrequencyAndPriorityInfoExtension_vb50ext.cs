using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_FrequencyAndPriorityInfoExtension_vb50ext
    {
        //- sequence fields - ///////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfoExtension_vb50ext ie,
            FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("earfcn", IeEARFCNExtension.GetValueText(ie.earfcn));
            IeEARFCNExtension.FormatIE(ie.earfcn, formatData, context);
            formatData.EndIE();
            
            string strValue = String.Empty;
            if (ie.OptionalmeasurementBandwidth != null)
            {
                strValue = String.Empty;
                strValue = string.Format("{0}", EUTRA_MeasurementBandwidthTable.Lookup(ie.OptionalmeasurementBandwidth.Value));
                formatData.AddField("measurementBandwidth", strValue, new object[] {});
            }
            formatData.AddField("priority", ie.priority);
            formatData.AddField("qRxLevMinEUTRA", ie.qRxLevMinEUTRA);
            formatData.AddField("threshXhigh", ie.threshXhigh);
            formatData.AddField("threshXlow", ie.threshXlow);
            if (ie.OptionalqqualMinEUTRA != null)
            {
                formatData.AddField("qqualMinEUTRA", ie.OptionalqqualMinEUTRA);
            }
            if (ie.OptionalthreshXhigh2 != null)
            {
                formatData.AddField("threshXhigh2", ie.OptionalthreshXhigh2);
            }
            if (ie.OptionalthreshXlow2 != null)
            {
                formatData.AddField("threshXlow2", ie.OptionalthreshXlow2);
            }
            if (ie.Optionaleutra_blackListedCellList != null)
            {
                formatData.BeginIE("eutra-blackListedCellList", IeEUTRA_BlacklistedCellPerFreqList.GetValueText(ie.Optionaleutra_blackListedCellList));
                IeEUTRA_BlacklistedCellPerFreqList.FormatIE(ie.Optionaleutra_blackListedCellList, formatData, context);
                formatData.EndIE();
            }
            strValue = String.Empty;
            if (ie.eutraDetection == (sbyte) 0)
            {
                strValue = "False";
            }
            else
            {
                strValue = "True";
            }
            formatData.AddField("eutraDetection", strValue, new object[] {});
        }
        //------------------------------------------------------------------------

        //- sequence value text -////////////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfoExtension_vb50ext ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- sequence naming -////////////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfoExtension_vb50ext ie)
        {
            return "EUTRA_FrequencyAndPriorityInfoExtension_vb50ext";
        }
    }
    //------------------------------------------------------------------------
}
