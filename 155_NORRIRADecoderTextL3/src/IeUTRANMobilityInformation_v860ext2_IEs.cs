namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE Extension for IeUTRANMobilityInformation_v860ext2_IEs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTRANMobilityInformation_v860ext2_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_v860ext2_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("ue-ConnTimersAndConstants", IeUE_ConnTimersAndConstants_v860ext.GetValueText(ie.ue_ConnTimersAndConstants));
            IeUE_ConnTimersAndConstants_v860ext.FormatIE(ie.ue_ConnTimersAndConstants, formatData, context);
            formatData.EndIE();
            if (ie.OptionaldedicatedPriorityInformation != null)
            {
                formatData.BeginIE("dedicatedPriorityInformation", IeDedicatedPriorityInformation.GetValueText(ie.OptionaldedicatedPriorityInformation));
                IeDedicatedPriorityInformation.FormatIE(ie.OptionaldedicatedPriorityInformation, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Implement IValueText
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_v860ext2_IEs ie)
        {
            return string.Empty;

        }

        /// <summary>
        /// Implement IName
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_v860ext2_IEs ie)
        {
            return "UTRANMobilityInformation_v860ext2_IEs";
        }
    }
}
