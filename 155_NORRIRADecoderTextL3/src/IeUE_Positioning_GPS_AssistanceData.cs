namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <content>
    /// Class provides methods for formatting the decoded message IE in the output window
    /// $PrefixIE$IeUE_Positioning_GPS_AssistanceData
    /// </content>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeUE_Positioning_GPS_AssistanceData
    {
        /// <summary>
        /// Format a message 'UE-Positioning-GPS-AssistanceData' 
        /// </summary>
		/// <param name="ie">The IE to format</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_GPS_ReferenceTime != null)
            {
                formatData.BeginIE("ue-positioning-GPS-ReferenceTime", IeUE_Positioning_GPS_ReferenceTime.GetValueText(ie.Optionalue_positioning_GPS_ReferenceTime));
                IeUE_Positioning_GPS_ReferenceTime.FormatIE(ie.Optionalue_positioning_GPS_ReferenceTime, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_ReferenceLocation != null)
            {
                formatData.BeginIE("ue-positioning-GPS-ReferenceLocation", IeReferenceLocation.GetValueText(ie.Optionalue_positioning_GPS_ReferenceLocation));
                IeReferenceLocation.FormatIE(ie.Optionalue_positioning_GPS_ReferenceLocation, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_DGPS_Corrections != null)
            {
                formatData.BeginIE("ue-positioning-GPS-DGPS-Corrections", IeUE_Positioning_GPS_DGPS_Corrections.GetValueText(ie.Optionalue_positioning_GPS_DGPS_Corrections));
                IeUE_Positioning_GPS_DGPS_Corrections.FormatIE(ie.Optionalue_positioning_GPS_DGPS_Corrections, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_NavigationModel != null)
            {
                formatData.BeginIE("ue-positioning-GPS-NavigationModel", IeUE_Positioning_GPS_NavigationModel.GetValueText(ie.Optionalue_positioning_GPS_NavigationModel));
                IeUE_Positioning_GPS_NavigationModel.FormatIE(ie.Optionalue_positioning_GPS_NavigationModel, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_IonosphericModel != null)
            {
                formatData.BeginIE("ue-positioning-GPS-IonosphericModel", IeUE_Positioning_GPS_IonosphericModel.GetValueText(ie.Optionalue_positioning_GPS_IonosphericModel));
                IeUE_Positioning_GPS_IonosphericModel.FormatIE(ie.Optionalue_positioning_GPS_IonosphericModel, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_UTC_Model != null)
            {
                formatData.BeginIE("ue-positioning-GPS-UTC-Model", IeUE_Positioning_GPS_UTC_Model.GetValueText(ie.Optionalue_positioning_GPS_UTC_Model));
                IeUE_Positioning_GPS_UTC_Model.FormatIE(ie.Optionalue_positioning_GPS_UTC_Model, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_Almanac != null)
            {
                formatData.BeginIE("ue-positioning-GPS-Almanac", IeUE_Positioning_GPS_Almanac.GetValueText(ie.Optionalue_positioning_GPS_Almanac));
                IeUE_Positioning_GPS_Almanac.FormatIE(ie.Optionalue_positioning_GPS_Almanac, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_AcquisitionAssistance != null)
            {
                formatData.BeginIE("ue-positioning-GPS-AcquisitionAssistance", IeUE_Positioning_GPS_AcquisitionAssistance.GetValueText(ie.Optionalue_positioning_GPS_AcquisitionAssistance));
                IeUE_Positioning_GPS_AcquisitionAssistance.FormatIE(ie.Optionalue_positioning_GPS_AcquisitionAssistance, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_Real_timeIntegrity != null)
            {
                formatData.BeginIE("ue-positioning-GPS-Real-timeIntegrity", IeBadSatList.GetValueText(ie.Optionalue_positioning_GPS_Real_timeIntegrity));
                IeBadSatList.FormatIE(ie.Optionalue_positioning_GPS_Real_timeIntegrity, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", IeUE_Positioning_GPS_ReferenceCellInfo.GetValueText(ie.Optionaldummy));
                IeUE_Positioning_GPS_ReferenceCellInfo.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Get IE value as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Get IE name as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData ie)
        {
            return "UE_Positioning_GPS_AssistanceData";
        }
    }
}
