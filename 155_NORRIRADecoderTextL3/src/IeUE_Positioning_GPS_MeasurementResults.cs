using System;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_MeasurementResults
    {
        public static void FormatIE(this Messages.L3.IeUE_Positioning_GPS_MeasurementResults ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            string ieName = string.Empty;

            if (ie._choice_2 == 0) /* _choice_2 */
            {
                ieName = "utran-GPSReferenceTimeResult";
            }
            else if (ie._choice_2 == 1) /* _choice_2 */
            {
                ieName = "gps-ReferenceTimeOnly";
            }
            else
            {
                ieName = "ERROR Unknown choice";
            }

            formatData.AddField("referenceTime", ieName);

            // ---------------------------------------------------------

            if (ie.Optionalutran_GPSReferenceTimeResult != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("utran-GPSReferenceTimeResult", IeUTRAN_GPSReferenceTimeResult.GetValueText(ie.Optionalutran_GPSReferenceTimeResult));
                IeUTRAN_GPSReferenceTimeResult.FormatIE(ie.Optionalutran_GPSReferenceTimeResult, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalgps_ReferenceTimeOnly != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("gps-ReferenceTimeOnly", IeGPS_TOW_1msec.GetValueText(ie.Optionalgps_ReferenceTimeOnly));
                IeGPS_TOW_1msec.FormatIE(ie.Optionalgps_ReferenceTimeOnly, formatData, context);
                formatData.EndIE();
            }

            // Possible PER nested object for an Simple Type TypeInfoReference
            formatData.BeginIE("gps-MeasurementParamList", IeGPS_MeasurementParamList.GetValueText(ie.gps_MeasurementParamList));
            IeGPS_MeasurementParamList.FormatIE(ie.gps_MeasurementParamList, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.L3.IeUE_Positioning_GPS_MeasurementResults ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this Messages.L3.IeUE_Positioning_GPS_MeasurementResults ie)
        {
            return "UE_Positioning_GPS_MeasurementResults";
        }
    }
}
