namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Extensions class of IeL3RrHeader.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeL3RrHeader
    {
        /// <summary>
        /// Extension method to format IeL3RrHeader to fields.
        /// </summary>
        /// <param name="ie">The IeL3RrHeader to format.</param>
        /// <param name="formatData">A container that structures the results of decoding for displaying on UI.</param>
        /// <param name="context">The contextual information for decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeL3RrHeader ie, FormatData formatData, TextDecoderContext context)
        {
            string skip_indicator = string.Empty;
            if (ie.si == 0)
            {
                skip_indicator = "0";
            }
            else
            {
                skip_indicator = string.Format ("({0}) Message Ignored", ie.si);
            }

            formatData.AddField("Skip Indicator", skip_indicator);

            formatData.AddField("Protocol Discriminator", string.Format("({0}) {1}", ie.pd, NORRIRA.Decoder.Text.L3.Tables.ProtocolDiscriminatorTable.Lookup(ie.pd)));

            formatData.AddField("Message Type", ie.mt);
        }

        /// <summary>
        /// Extension method that gets the value text representation.
        /// </summary>
        /// <param name="ie">The IeL3RrHeader to get representation from.</param>
        /// <returns>The text representation.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeL3RrHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Extension method to get IE name as displayed on GUI.
        /// </summary>
        /// <param name="ie">The IeL3RrHeader to get representation from.</param>
        /// <returns>The IE name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeL3RrHeader ie)
        {
            return "L3RrHeader";
        }
    }
}
