namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_ReferenceTime_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceTime_r10 ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("gps-Week",ie.gps_Week);

            if ((byte?)ie.Optionalgps_Week_Cycle_Number != null)
            {
#line default
#line hidden
                formatData.AddField("gps-Week-Cycle-Number",(byte?)ie.Optionalgps_Week_Cycle_Number);
            }
#line default
#line hidden

#line default
            formatData.BeginIE("gps-tow-1msec",IeGPS_TOW_1msec.GetValueText(ie.gps_tow_1msec));

#line default
            IeGPS_TOW_1msec.FormatIE(ie.gps_tow_1msec, formatData, context);
            formatData.EndIE();

#line default
#line hidden

#line default
            if (!(ie.Optionalutran_GPSReferenceTime == null))
            {
                formatData.BeginIE("utran-GPSReferenceTime",IeUTRAN_GPSReferenceTime.GetValueText(ie.Optionalutran_GPSReferenceTime));

#line default
                IeUTRAN_GPSReferenceTime.FormatIE(ie.Optionalutran_GPSReferenceTime, formatData, context);
                formatData.EndIE();
            }
#line default
#line hidden

#line default
            if (!(ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty == null))
            {
                formatData.BeginIE("ue-Positioning-GPS-ReferenceTimeUncertainty",IeUE_Positioning_GPS_ReferenceTimeUncertainty.GetValueText(ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty));

#line default
                IeUE_Positioning_GPS_ReferenceTimeUncertainty.FormatIE(ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty, formatData, context);
                formatData.EndIE();
            }
#line default
#line hidden
            string sfn_tow_Uncertainty_txt = string.Empty;

#line default
            if(ie.Optionalsfn_tow_Uncertainty.HasValue)
            {
#line default
#line hidden

#line default
                sfn_tow_Uncertainty_txt = String.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.SFN_TOW_UncertaintyTable.Lookup(ie.Optionalsfn_tow_Uncertainty.Value));
                formatData.AddField("sfn-tow-Uncertainty",sfn_tow_Uncertainty_txt);

#line default
            }
#line hidden
            string utran_GPS_DriftRate_txt = string.Empty;

#line default
            if(ie.Optionalutran_GPS_DriftRate.HasValue)
            {
#line default
#line hidden

#line default
                utran_GPS_DriftRate_txt = String.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.UTRAN_GPS_DriftRateTable.Lookup(ie.Optionalutran_GPS_DriftRate.Value));
                formatData.AddField("utran-GPS-DriftRate",utran_GPS_DriftRate_txt);

#line default
            }
#line hidden

#line default
            if (!(ie.Optionalgps_TOW_AssistList == null))
            {
                formatData.BeginIE("gps-TOW-AssistList",IeGPS_TOW_AssistList.GetValueText(ie.Optionalgps_TOW_AssistList));

#line default
                IeGPS_TOW_AssistList.FormatIE(ie.Optionalgps_TOW_AssistList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceTime_r10 ie)
        {
#line default
#line hidden

            string txt = string.Empty;

#line default
#line hidden

#line default
#line hidden

            return txt;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceTime_r10 ie)
        {
            return "UE_Positioning_GPS_ReferenceTime_r10";
        }

    }
}
