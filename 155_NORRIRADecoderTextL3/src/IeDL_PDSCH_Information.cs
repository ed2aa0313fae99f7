namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeDL_PDSCH_Information inserter code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_PDSCH_Information
    {
        /// <summary>
        /// Adds this IE object's data to formatData.
        /// </summary>
        /// <param name="ie">The IE object to format.</param>
        /// <param name="formatData">The FormatData reference to which data is added.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_PDSCH_Information ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionaldummy1 != null)
            {
                formatData.BeginIE("dummy1", IePDSCH_SHO_DCH_Info.GetValueText(ie.Optionaldummy1));
                IePDSCH_SHO_DCH_Info.FormatIE(ie.Optionaldummy1, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldummy2 != null)
            {
                formatData.BeginIE("dummy2", IePDSCH_CodeMapping.GetValueText(ie.Optionaldummy2));
                IePDSCH_CodeMapping.FormatIE(ie.Optionaldummy2, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns the short value text for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_PDSCH_Information ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_PDSCH_Information ie)
        {
            return "DL_PDSCH_Information";
        }
    }
}
