namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for EUTRA-FrequencyAndPriorityInfo
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_FrequencyAndPriorityInfo
    {
        /// <summary>
        /// Formats the specified EUTRA_FrequencyAndPriorityInfo.
        /// </summary>
        /// <param name="ie">The EUTRA_FrequencyAndPriorityInfo.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeEUTRA_FrequencyAndPriorityInfo ie, FormatData formatData, TextDecoderContext context)
        { 
            formatData.BeginIE("earfcn", IeEARFCN.GetValueText(ie.earfcn));
            IeEARFCN.FormatIE(ie.earfcn, formatData, context); 
            formatData.EndIE();
            string euta_measurementbandwidthStr;
            EUTRA_MeasurementBandwidth? euta_measurementbandwidth = ie.OptionalmeasurementBandwidth;
            if (euta_measurementbandwidth!=null)
            {
                euta_measurementbandwidthStr = string.Empty;
                euta_measurementbandwidthStr = string.Format("{0}", Text.L3.Tables.EUTRA_MeasurementBandwidthTable.Lookup(ie.OptionalmeasurementBandwidth.Value));
                formatData.AddField("measurementBandwidth", euta_measurementbandwidthStr);
            }
            formatData.AddField("priority", ie.priority);
            formatData.AddField("qRxLevMinEUTRA", ie.qRxLevMinEUTRA);
            formatData.AddField("threshXhigh", ie.threshXhigh);
            formatData.AddField("threshXlow", ie.threshXlow);
            if(ie.Optionaleutra_blackListedCellList != null)
            {
                 formatData.BeginIE("eutra-blackListedCellList", IeEUTRA_BlacklistedCellPerFreqList.GetValueText(ie.Optionaleutra_blackListedCellList));
                IeEUTRA_BlacklistedCellPerFreqList.FormatIE(ie.Optionaleutra_blackListedCellList, formatData, context); 
                formatData.EndIE();
            }
            string fieldValueText = string.Empty;
            if (ie.eutraDetection == 0)
            {
                fieldValueText = "False";
            }
            else
            {
                fieldValueText = "True";
            }
            formatData.AddField("eutraDetection", fieldValueText);
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The EUTRA_FrequencyAndPriorityInfo.</param>
        /// <returns>The text describing the value of the provided EUTRA_FrequencyAndPriorityInfo</returns>
        public static string GetValueText( this Messages.L3.IeEUTRA_FrequencyAndPriorityInfo ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The EUTRA_FrequencyAndPriorityInfo.</param>
        /// <returns>The name of the provided EUTRA_FrequencyAndPriorityInfo</returns>
        public static string GetName( this Messages.L3.IeEUTRA_FrequencyAndPriorityInfo ie)
        {
            return "EUTRA_FrequencyAndPriorityInfo";
        }
    }
}
