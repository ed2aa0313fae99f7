namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for InterRATHandoverInfo-v860ext-IEs
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_v860ext_IEs
    {
        /// <summary>
        /// Formats the specified InterRATHandoverInfo_v860ext_IEs.
        /// </summary>
        /// <param name="ie">The InterRATHandoverInfo_v860ext_IEs.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeInterRATHandoverInfo_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
        { 
            if(ie.Optionalue_RadioAccessCapabilityInfo != null)
            {
                 formatData.BeginIE("ue-RadioAccessCapabilityInfo", IeUE_RadioAccessCapability_v860ext.GetValueText(ie.Optionalue_RadioAccessCapabilityInfo));
                IeUE_RadioAccessCapability_v860ext.FormatIE(ie.Optionalue_RadioAccessCapabilityInfo, formatData, context); 
                formatData.EndIE();
            }
            if(ie.Optionalue_RadioAccessCapabilityComp2 != null)
            {
                 formatData.BeginIE("ue-RadioAccessCapabilityComp2", IeUE_RadioAccessCapabilityComp2_v860ext.GetValueText(ie.Optionalue_RadioAccessCapabilityComp2));
                IeUE_RadioAccessCapabilityComp2_v860ext.FormatIE(ie.Optionalue_RadioAccessCapabilityComp2, formatData, context); 
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The InterRATHandoverInfo_v860ext_IEs.</param>
        /// <returns>The text describing the value of the provided InterRATHandoverInfo_v860ext_IEs</returns>
        public static string GetValueText( this Messages.L3.IeInterRATHandoverInfo_v860ext_IEs ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The InterRATHandoverInfo_v860ext_IEs.</param>
        /// <returns>The name of the provided InterRATHandoverInfo_v860ext_IEs</returns>
        public static string GetName( this Messages.L3.IeInterRATHandoverInfo_v860ext_IEs ie)
        {
            return "InterRATHandoverInfo_v860ext_IEs";
        }
    }
}
