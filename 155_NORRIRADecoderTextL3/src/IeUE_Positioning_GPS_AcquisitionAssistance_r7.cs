/*
 * Renders a UE-Positioning-GPS-AcquisitionAssistance-r7 value into the report as a run of nested
 * IEs. Each one is written as a BeginIE, FormatIE and EndIE triple, taking its header value from
 * the child's GetValueText. The GPS reference time comes first and the satellite information list
 * comes last, and both are mandatory. Between them the UTRAN reference time and the reference time
 * uncertainty appear only when present, in that order.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_AcquisitionAssistance_r7
    {
        /// <summary>
        /// Formats IE UE-Positioning-GPS-AcquisitionAssistance-r7 into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeUE_Positioning_GPS_AcquisitionAssistance_r7"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AcquisitionAssistance_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            // gps-ReferenceTime is mandatory, so it is written with no null check and is always
            // the first node.
            formatData.BeginIE("gps-ReferenceTime", IeGPS_TOW_1msec.GetValueText(ie.gps_ReferenceTime));
            IeGPS_TOW_1msec.FormatIE(ie.gps_ReferenceTime, formatData, context);
            formatData.EndIE();
            // Each optional time IE is written only when non-null. If both are absent, the
            // satellite list follows the reference time directly.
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

            // The satellite list is mandatory and always the last node. How its entries are laid
            // out under this node is left to IeAcquisitionSatInfoList.FormatIE.
            formatData.BeginIE("satelliteInformationList", IeAcquisitionSatInfoList.GetValueText(ie.satelliteInformationList));
            IeAcquisitionSatInfoList.FormatIE(ie.satelliteInformationList, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Returns the value of the <see cref="IeUE_Positioning_GPS_AcquisitionAssistance_r7"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeUE_Positioning_GPS_AcquisitionAssistance_r7"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AcquisitionAssistance_r7 ie)
        {
            // No inline value is given; the nested IEs written by FormatIE carry the content.
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeUE_Positioning_GPS_AcquisitionAssistance_r7"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeUE_Positioning_GPS_AcquisitionAssistance_r7"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AcquisitionAssistance_r7 ie)
        {
            return "UE_Positioning_GPS_AcquisitionAssistance_r7";
        }
    }
}
