/*
 * Writes an AvailableSubChannelNumbers value into the report as twelve flat fields, from subCh11
 * down to subCh0, and opens no nested IE of its own. GetValueText returns an empty string, so a
 * parent that opens this IE with BeginIE shows no inline value, and the detail is carried only by
 * the fields. GetName returns the fixed type name.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Holds extension methods for the message type with the same simple name. Inside this
    /// namespace that name resolves to this static class, so each parameter spells out
    /// NORRIRA.Decoder.Messages.L3 in full to reach the message type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAvailableSubChannelNumbers
    {
        /// <summary>
        /// Formats IE AvailableSubChannelNumbers into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeAvailableSubChannelNumbers"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAvailableSubChannelNumbers ie, FormatData formatData, TextDecoderContext context)
        {
            // Each field is added without a presence check, so all twelve appear for every
            // instance. Their order in the report follows these lines, highest sub-channel first,
            // and each label carries the IE name as a prefix.
            formatData.AddField("AvailableSubChannelNumbers-subCh11", ie.AvailableSubChannelNumbers_subCh11);
            formatData.AddField("AvailableSubChannelNumbers-subCh10", ie.AvailableSubChannelNumbers_subCh10);
            formatData.AddField("AvailableSubChannelNumbers-subCh9", ie.AvailableSubChannelNumbers_subCh9);
            formatData.AddField("AvailableSubChannelNumbers-subCh8", ie.AvailableSubChannelNumbers_subCh8);
            formatData.AddField("AvailableSubChannelNumbers-subCh7", ie.AvailableSubChannelNumbers_subCh7);
            formatData.AddField("AvailableSubChannelNumbers-subCh6", ie.AvailableSubChannelNumbers_subCh6);
            formatData.AddField("AvailableSubChannelNumbers-subCh5", ie.AvailableSubChannelNumbers_subCh5);
            formatData.AddField("AvailableSubChannelNumbers-subCh4", ie.AvailableSubChannelNumbers_subCh4);
            formatData.AddField("AvailableSubChannelNumbers-subCh3", ie.AvailableSubChannelNumbers_subCh3);
            formatData.AddField("AvailableSubChannelNumbers-subCh2", ie.AvailableSubChannelNumbers_subCh2);
            formatData.AddField("AvailableSubChannelNumbers-subCh1", ie.AvailableSubChannelNumbers_subCh1);
            formatData.AddField("AvailableSubChannelNumbers-subCh0", ie.AvailableSubChannelNumbers_subCh0);
        }

        /// <summary>
        /// Returns the value of the <see cref="IeAvailableSubChannelNumbers"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeAvailableSubChannelNumbers"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAvailableSubChannelNumbers ie)
        {
            // Returns nothing because the content is written by FormatIE as separate fields, not
            // as one inline value.
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeAvailableSubChannelNumbers"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeAvailableSubChannelNumbers"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAvailableSubChannelNumbers ie)
        {
            // The name uses underscores like the type name, while the report labels written by
            // FormatIE use hyphens.
            return "AvailableSubChannelNumbers";
        }
    }
}
