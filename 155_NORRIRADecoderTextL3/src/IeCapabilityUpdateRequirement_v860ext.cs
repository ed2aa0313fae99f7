namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// 3GPP TS 25.331, IeCapabilityUpdateRequirement_v860ext
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCapabilityUpdateRequirement_v860ext
    {
        /// <summary>
        /// Individually Format the InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <param name="formatData">Format Data</param>
        /// <param name="context">Decoding Context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement_v860ext ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            // Generating code for optional element of sequence
            // This particular Element Choice is: system-specific-CapUpdateReqList

            if( ie.OptionalsystemSpecificCapUpdateReqList != null)
            {
            formatData.BeginIE("systemSpecificCapUpdateReqList", IeSystemSpecificCapUpdateReqList_r8.GetValueText(ie.OptionalsystemSpecificCapUpdateReqList));
            IeSystemSpecificCapUpdateReqList_r8.FormatIE(ie.OptionalsystemSpecificCapUpdateReqList, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
        } // FormatIE

        /// <summary>
        /// Individually Retrieve the Value Text for the InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Decoded Text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement_v860ext ie)
        {
            return string.Empty;
        } // GetValueText

        /// <summary>
        /// Retrieve the name of this InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>The Expected Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement_v860ext ie)
        {
            return "CapabilityUpdateRequirement_v860ext";
        } // GetName
    } // IeCapabilityUpdateRequirement_v860ext
}
