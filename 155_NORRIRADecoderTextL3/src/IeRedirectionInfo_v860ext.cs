namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeRedirectionInfo_v860ext inserter code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRedirectionInfo_v860ext
    {
        /// <summary>
        /// Adds this IE object's data to formatData.
        /// </summary>
        /// <param name="ie">The IE object to format.</param>
        /// <param name="formatData">The FormatData reference to which data is added.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRedirectionInfo_v860ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string valStr = string.Empty; // Used for formatting textual parts
            if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.NextUsedFreqChoice_v860ext.frequencyInfo)
            {
                valStr = "frequencyInfo";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.NextUsedFreqChoice_v860ext.interRATInfo)
            {
                valStr = "interRATInfo";
            }
            else
            {
                valStr = "ERROR Unknown choice";
            }
            formatData.AddField("RedirectionInfo-v860ext", valStr);
            if (ie.OptionalinterRATInfo != null)
            {
                formatData.BeginIE("interRATInfo", IeInterRATInfo_v860ext.GetValueText(ie.OptionalinterRATInfo));
                IeInterRATInfo_v860ext.FormatIE(ie.OptionalinterRATInfo, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns the short value text for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRedirectionInfo_v860ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRedirectionInfo_v860ext ie)
        {
            return "RedirectionInfo_v860ext";
        }
    }
}
