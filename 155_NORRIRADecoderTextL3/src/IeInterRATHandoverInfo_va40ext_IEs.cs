namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeInterRATHandoverInfo_va40ext_IEs inserter code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_va40ext_IEs
    {
        /// <summary>
        /// Adds this IE object's data to formatData.
        /// </summary>
        /// <param name="ie">The IE object to format.</param>
        /// <param name="formatData">The FormatData reference to which data is added.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_va40ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapabilityInfo != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabilityInfo", IeUE_RadioAccessCapability_va40ext.GetValueText(ie.Optionalue_RadioAccessCapabilityInfo));
                IeUE_RadioAccessCapability_va40ext.FormatIE(ie.Optionalue_RadioAccessCapabilityInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_RadioAccessCapabilityComp2 != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabilityComp2", IeUE_RadioAccessCapabilityComp2_va40ext.GetValueText(ie.Optionalue_RadioAccessCapabilityComp2));
                IeUE_RadioAccessCapabilityComp2_va40ext.FormatIE(ie.Optionalue_RadioAccessCapabilityComp2, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns the short value text for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_va40ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_va40ext_IEs ie)
        {
            return "InterRATHandoverInfo_va40ext_IEs";
        }
    }
}
