namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE Extension for IeAssistanceDataDelivery_v860ext_IEs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAssistanceDataDelivery_v860ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v860ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_GANSS_AssistanceData_v860ext != null)
            {
                formatData.BeginIE("ue-positioning-GANSS-AssistanceData-v860ext", IeUE_Positioning_GANSS_AssistanceData_v860ext.GetValueText(ie.Optionalue_positioning_GANSS_AssistanceData_v860ext));
                IeUE_Positioning_GANSS_AssistanceData_v860ext.FormatIE(ie.Optionalue_positioning_GANSS_AssistanceData_v860ext, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Implement IValueText
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v860ext_IEs ie)
        {
            return string.Empty;

        }

        /// <summary>
        /// Implement IName
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v860ext_IEs ie)
        {
            return "AssistanceDataDelivery_v860ext_IEs";
        }
    }
}
