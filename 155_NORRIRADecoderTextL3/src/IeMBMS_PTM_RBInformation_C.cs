namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Renders the three parts of an MBMS PTM radio bearer entry, each as a nested IE.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_PTM_RBInformation_C
    {
        /// <summary>
        /// Formats IE MBMS-PTM-RBInformation-C into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeMBMS_PTM_RBInformation_C"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_PTM_RBInformation_C ie, FormatData formatData, TextDecoderContext context)
        {
            // Each part follows the same steps: open the IE with the part's value text as its
            // header, let the part write its fields, then close it. These members are written
            // without a null check.
            formatData.BeginIE("rbInformation", IeMBMS_CommonRBIdentity.GetValueText(ie.rbInformation));
            IeMBMS_CommonRBIdentity.FormatIE(ie.rbInformation, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("shortTransmissionID", IeMBMS_ShortTransmissionID.GetValueText(ie.shortTransmissionID));
            IeMBMS_ShortTransmissionID.FormatIE(ie.shortTransmissionID, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("logicalChIdentity", IeMBMS_LogicalChIdentity.GetValueText(ie.logicalChIdentity));
            IeMBMS_LogicalChIdentity.FormatIE(ie.logicalChIdentity, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Returns the value of the <see cref="IeMBMS_PTM_RBInformation_C"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeMBMS_PTM_RBInformation_C"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_PTM_RBInformation_C ie)
        {
            // Empty value text: the three nested IEs carry all of the content.
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeMBMS_PTM_RBInformation_C"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeMBMS_PTM_RBInformation_C"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_PTM_RBInformation_C ie)
        {
            // The name uses underscores, unlike the hyphenated labels in the report.
            return "MBMS_PTM_RBInformation_C";
        }
    }
}
