namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    #region LteText

    /// <summary> Methods for displaying the  value parts of the IEs in the
    /// messages.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAssistanceDataDelivery_v770ext_IEs
    {
        /// <summary>
        /// Method for displaying the value parts of the IEs in the messages.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text code context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_Positioning_OTDOA_AssistanceData_UEB_ext != null)
            {
                formatData.BeginIE("ue-Positioning-OTDOA-AssistanceData-UEB-ext", ie.Optionalue_Positioning_OTDOA_AssistanceData_UEB_ext.GetValueText());
                ie.Optionalue_Positioning_OTDOA_AssistanceData_UEB_ext.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_Positioning_GPS_AssistanceData != null)
            {
                formatData.BeginIE("ue-Positioning-GPS-AssistanceData", ie.Optionalue_Positioning_GPS_AssistanceData.GetValueText());
                ie.Optionalue_Positioning_GPS_AssistanceData.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_positioning_GANSS_AssistanceData != null)
            {
                formatData.BeginIE("ue-positioning-GANSS-AssistanceData", ie.Optionalue_positioning_GANSS_AssistanceData.GetValueText());
                ie.Optionalue_positioning_GANSS_AssistanceData.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Method for getting the value text
        /// </summary>
        /// <param name="ie">The Ie object</param>
        /// <returns>The value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v770ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Method for getting the sequence name
        /// </summary>
        /// <param name="ie">The Ie object</param>
        /// <returns>The sequence name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v770ext_IEs ie)
        {
            return "AssistanceDataDelivery_v770ext_IEs";
        }
    }
    #endregion
}
