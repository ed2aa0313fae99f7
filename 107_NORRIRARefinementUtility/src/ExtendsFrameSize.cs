/*
 * Maps each FrameSizeValue to display text: the StringValue extension looks the value up in a
 * private dictionary that the static constructor fills with four RefinementResource strings before
 * first use. Values without an entry return an empty string, never null.
 */
namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Extends Frame Size
    /// </summary>
    public static class ExtendsFrameSize
    {
        /// <summary>
        /// Frame Size Strings
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1012:OpeningCurlyBracketsMustBeSpacedCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1306:FieldNamesMustBeginWithLowerCaseLetter", Justification = "Reviewed. Suppression is OK here.")]
        private static System.Collections.Generic.Dictionary<FrameSizeValue, string> FrameValueStrings;
        /// <summary>
        /// String representation of FrameSize value
        /// </summary>
        /// <param name="value">Value of type FrameSizeValue</param>
        /// <returns>Returns string value</returns>
        public static string StringValue(this FrameSizeValue value)
        {
            string s;
            // TryGetValue leaves s null for a value with no entry instead of throwing, so a cast
            // integer outside the four mapped members is handled by the null check below.
            FrameValueStrings.TryGetValue(value, out s);
            return s ?? string.Empty;
        }

        static ExtendsFrameSize()
        {
            System.Collections.Generic.Dictionary<FrameSizeValue, string> frameSizeStrings = new System.Collections.Generic.Dictionary<FrameSizeValue, string>();
            frameSizeStrings.Add(FrameSizeValue.NonDynamicallySwitchable, RefinementResource.serviceDegradationthresholdLabel27385);
            frameSizeStrings.Add(FrameSizeValue.FivemsFrameSizeOnly, RefinementResource.rLC1664XLLabel);
            frameSizeStrings.Add(FrameSizeValue.DynamicallySwitchable, RefinementResource.rLC1663XLLabel);
            frameSizeStrings.Add(FrameSizeValue.TwentymsFrameSizeOnly, RefinementResource.cELLiDException3551Label);
            // Assigning the field last means it only ever holds the complete four-entry map.
            FrameValueStrings = frameSizeStrings;
        }
    }
}
