using System.CodeDom;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Provides the ability to format an IE for text logging.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEllipsoidArc
    {
        /// <summary>
        /// Formats this IE's data and stores it in a format data object.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData">The object that manages data to be formatted.</param>
        /// <param name="context">An object to track the context of the decode.</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeEllipsoidArc ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            var latitudeSignStringLookup = string.Empty;

            if (ie.latitudeSign == 0)
            {
                latitudeSignStringLookup = "north";
            }
            else if (ie.latitudeSign == 1)
            {
                latitudeSignStringLookup = "south";
            }
            else
            {
                latitudeSignStringLookup = "unknown";
            }

            formatData.AddField("latitudeSign", latitudeSignStringLookup);
            formatData.AddField("degreesLatitude", ie.degreesLatitude);
            formatData.AddField("degreesLongitude", ie.degreesLongitude);
            formatData.AddField("innerRadius", ie.innerRadius);
            formatData.AddField("uncertaintyRadius", ie.uncertaintyRadius);
            formatData.AddField("offsetAngle", ie.offsetAngle);
            formatData.AddField("includedAngle", ie.includedAngle);
            formatData.AddField("confidence", ie.confidence);
        }
        
        
        /// <summary>
        /// Returns the text in a format that can be displayed in a summary log field or similar.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>Returns a string that can be displayed.</returns>
        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeEllipsoidArc ie)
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
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeEllipsoidArc ie)
        {
            return "EllipsoidArc";
        }
    }
}
