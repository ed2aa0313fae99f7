namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE Extension for IeMeasurementControl_v590ext_IEs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControl_v590ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v590ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalmeasurementCommand_v590ext != null)
            {
                string leafText = string.Empty;
                if (ie.OptionalmeasurementCommand_v590ext._choice_2 == 0)
                {
                    leafText = "intra-frequency";
                }
                else if (ie.OptionalmeasurementCommand_v590ext._choice_2 == 1)
                {
                    leafText = "inter-frequency";
                }
                else
                {
                    leafText = "ERROR Unknown choice";
                }

                formatData.AddField("measurementCommand-v590ext", leafText);

                if (ie.OptionalmeasurementCommand_v590ext.Optionalintra_frequency != null)
                {
                    formatData.BeginIE("intra-frequency", IeIntra_FreqEventCriteriaList_v590ext.GetValueText(ie.OptionalmeasurementCommand_v590ext.Optionalintra_frequency));
                    IeIntra_FreqEventCriteriaList_v590ext.FormatIE(ie.OptionalmeasurementCommand_v590ext.Optionalintra_frequency, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalmeasurementCommand_v590ext.Optionalinter_frequency != null)
                {
                    formatData.BeginIE("inter-frequency", IeInter_FreqEventCriteriaList_v590ext.GetValueText(ie.OptionalmeasurementCommand_v590ext.Optionalinter_frequency));
                    IeInter_FreqEventCriteriaList_v590ext.FormatIE(ie.OptionalmeasurementCommand_v590ext.Optionalinter_frequency, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalintraFreqReportingCriteria_1b_r5 != null)
            {
                formatData.BeginIE("intraFreqReportingCriteria-1b-r5", IeIntraFreqReportingCriteria_1b_r5.GetValueText(ie.OptionalintraFreqReportingCriteria_1b_r5));
                IeIntraFreqReportingCriteria_1b_r5.FormatIE(ie.OptionalintraFreqReportingCriteria_1b_r5, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalintraFreqEvent_1d_r5 != null)
            {
                formatData.BeginIE("intraFreqEvent-1d-r5", IeIntraFreqEvent_1d_r5.GetValueText(ie.OptionalintraFreqEvent_1d_r5));
                IeIntraFreqEvent_1d_r5.FormatIE(ie.OptionalintraFreqEvent_1d_r5, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("rrc-TransactionIdentifier-MSP-v590ext", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier_MSP_v590ext));
            IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier_MSP_v590ext, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Implement IValueText
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v590ext_IEs ie)
        {
            return string.Empty;

        }

        /// <summary>
        /// Implement IName
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v590ext_IEs ie)
        {
            return "MeasurementControl_v590ext_IEs";
        }
    }
}
