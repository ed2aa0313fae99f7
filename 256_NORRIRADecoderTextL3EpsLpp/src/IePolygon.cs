using System.CodeDom;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Provides the ability to format an IE for text logging.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePolygon
    {
        /// <summary>
        /// Formats this IE's data and stores it in a format data object.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData">The object that manages data to be formatted.</param>
        /// <param name="context">An object to track the context of the decode.</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IePolygon ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string valueText = string.Empty;

            /* Print the encoded information elements */
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("Polygon", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3EpsLpp.IePolygonPoints element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    NORRIRA.Decoder.Text.L3EpsLpp.IePolygonPoints.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        
        
        /// <summary>
        /// Returns the text in a format that can be displayed in a summary log field or similar.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>Returns a string that can be displayed.</returns>
        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IePolygon ie)
        {
            /*  There is no specific value text format, just use the basic message type. */
            return string.Empty;
        }
        
        
        /// <summary>
        /// Returns the name of the IE to use in debug and logging output.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>Returns a string that names the IE to present to the user.</returns>
        public static string GetName(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IePolygon ie)
        {
            return "Polygon";
        }
    }
}
