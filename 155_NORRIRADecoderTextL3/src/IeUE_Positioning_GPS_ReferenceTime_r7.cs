namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Resources;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_ReferenceTime_r7
    {
        public static void FormatIE(this Messages.L3.IeUE_Positioning_GPS_ReferenceTime_r7 ie, FormatData formatData, TextDecoderContext context)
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
            if (ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty != null)
            {
                formatData.BeginIE("ue-Positioning-GPS-ReferenceTimeUncertainty", IeUE_Positioning_GPS_ReferenceTimeUncertainty.GetValueText(ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty));
                IeUE_Positioning_GPS_ReferenceTimeUncertainty.FormatIE(ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsfn_tow_Uncertainty != null)
            {
                string t = string.Empty;
                t = string.Format("{0}", Tables.SFN_TOW_UncertaintyTable.Lookup(ie.Optionalsfn_tow_Uncertainty.Value));
                formatData.AddField("sfn-tow-Uncertainty", t);
            }

            if (ie.Optionalutran_GPS_DriftRate != null)
            {
                string t = string.Empty;
                t = string.Format("{0}", Tables.UTRAN_GPS_DriftRateTable.Lookup(ie.Optionalutran_GPS_DriftRate.Value));
                formatData.AddField("utran-GPS-DriftRate", t);
            }

            if (ie.Optionalgps_TOW_AssistList != null)
            {
                formatData.BeginIE("gps-TOW-AssistList", IeGPS_TOW_AssistList.GetValueText(ie.Optionalgps_TOW_AssistList));
                IeGPS_TOW_AssistList.FormatIE(ie.Optionalgps_TOW_AssistList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeUE_Positioning_GPS_ReferenceTime_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeUE_Positioning_GPS_ReferenceTime_r7 ie)
        {
            return "UE_Positioning_GPS_ReferenceTime_r7";
        }
    }
}
