using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class contains extensions for the text display format of IeUE_Positioning_GPS_AcquisitionAssistance
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_AcquisitionAssistance
    {
        /// <summary>
        /// Text formatter extension method for IeUE_Positioning_GPS_AcquisitionAssistance
        /// </summary>
        /// <param name="ie">This object instance</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AcquisitionAssistance ie, FormatData formatData, TextDecoderContext context)        
        {
            formatData.BeginIE(
                "gps-ReferenceTime",
                IeGPS_TOW_1msec.GetValueText(ie.gps_ReferenceTime));
            IeGPS_TOW_1msec.FormatIE(ie.gps_ReferenceTime, formatData, context);
            formatData.EndIE();
            if (ie.Optionalutran_GPSReferenceTime != null)
            {
                formatData.BeginIE(
                    "utran-GPSReferenceTime",
                    IeUTRAN_GPSReferenceTime.GetValueText(ie.Optionalutran_GPSReferenceTime));
                IeUTRAN_GPSReferenceTime.FormatIE(ie.Optionalutran_GPSReferenceTime, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE(
                "satelliteInformationList",
                IeAcquisitionSatInfoList.GetValueText(ie.satelliteInformationList));
            IeAcquisitionSatInfoList.FormatIE(ie.satelliteInformationList, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Retrieves text to display in the value column of a StructuredLogItem
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AcquisitionAssistance ie)        
        {
            return string.Empty;
        }

        /// <summary>
        /// Retrieves the non localized and unabbreviated name of the IE
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AcquisitionAssistance ie)        
        {
            return "UE_Positioning_GPS_AcquisitionAssistance";
        }
    }
}
