namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeUE_Positioning_GPS_ReferenceTime.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_ReferenceTime
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IeUE_Positioning_GPS_ReferenceTime ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("gps-Week", ie.gps_Week);

            formatData.BeginIE("gps-tow-1msec", IeGPS_TOW_1msec.GetValueText(ie.gps_tow_1msec));
            IeGPS_TOW_1msec.FormatIE(ie.gps_tow_1msec, formatData, context);
            formatData.EndIE();
            if (ie.Optionalutran_GPSReferenceTime != null)
            {
                formatData.BeginIE("utran-GPSReferenceTime", IeUTRAN_GPSReferenceTime.GetValueText(ie.Optionalutran_GPSReferenceTime));
                IeUTRAN_GPSReferenceTime.FormatIE(ie.Optionalutran_GPSReferenceTime, formatData, context);
                formatData.EndIE();
            }

            var tmpStr = string.Empty;
            if (ie.Optionalsfn_tow_Uncertainty != null)
            {
                tmpStr = string.Empty;
                tmpStr = string.Format("{0}", Tables.SFN_TOW_UncertaintyTable.Lookup(ie.Optionalsfn_tow_Uncertainty.Value));
                formatData.AddField("sfn-tow-Uncertainty", tmpStr);
            }

            var tmpStr2 = string.Empty;
            if (ie.Optionalutran_GPS_DriftRate != null)
            {
                tmpStr2 = string.Empty;
                tmpStr2 = string.Format("{0}", Tables.UTRAN_GPS_DriftRateTable.Lookup(ie.Optionalutran_GPS_DriftRate.Value));
                formatData.AddField("utran-GPS-DriftRate", tmpStr2);
            }

            if (ie.Optionalgps_TOW_AssistList != null)
            {
                formatData.BeginIE("gps-TOW-AssistList", IeGPS_TOW_AssistList.GetValueText(ie.Optionalgps_TOW_AssistList));
                IeGPS_TOW_AssistList.FormatIE(ie.Optionalgps_TOW_AssistList, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this Ies.IeUE_Positioning_GPS_ReferenceTime ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IeUE_Positioning_GPS_ReferenceTime ie)
        {
            return "UE_Positioning_GPS_ReferenceTime";
        }
    }
}
