using System.CodeDom;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Provides the ability to format an IE for text logging.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeVelocityTypes
    {
        /// <summary>
        /// Formats this IE's data and stores it in a format data object.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData">The object that manages data to be formatted.</param>
        /// <param name="context">An object to track the context of the decode.</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeVelocityTypes ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            var horizontalVelocityStringLookup = string.Empty;

            if (ie.horizontalVelocity == 0)
            {
                horizontalVelocityStringLookup = "FALSE";
            }
            else
            {
                horizontalVelocityStringLookup = "TRUE";
            }

            formatData.AddField("horizontalVelocity", horizontalVelocityStringLookup);

            var horizontalWithVerticalVelocityStringLookup = string.Empty;

            if (ie.horizontalWithVerticalVelocity == 0)
            {
                horizontalWithVerticalVelocityStringLookup = "FALSE";
            }
            else
            {
                horizontalWithVerticalVelocityStringLookup = "TRUE";
            }

            formatData.AddField("horizontalWithVerticalVelocity", horizontalWithVerticalVelocityStringLookup);

            var horizontalVelocityWithUncertaintyStringLookup = string.Empty;

            if (ie.horizontalVelocityWithUncertainty == 0)
            {
                horizontalVelocityWithUncertaintyStringLookup = "FALSE";
            }
            else
            {
                horizontalVelocityWithUncertaintyStringLookup = "TRUE";
            }

            formatData.AddField("horizontalVelocityWithUncertainty", horizontalVelocityWithUncertaintyStringLookup);

            var horizontalWithVerticalVelocityAndUncertaintyStringLookup = string.Empty;

            if (ie.horizontalWithVerticalVelocityAndUncertainty == 0)
            {
                horizontalWithVerticalVelocityAndUncertaintyStringLookup = "FALSE";
            }
            else
            {
                horizontalWithVerticalVelocityAndUncertaintyStringLookup = "TRUE";
            }

            formatData.AddField("horizontalWithVerticalVelocityAndUncertainty", horizontalWithVerticalVelocityAndUncertaintyStringLookup);

            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        
        /// <summary>
        /// Returns the text in a format that can be displayed in a summary log field or similar.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>Returns a string that can be displayed.</returns>
        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeVelocityTypes ie)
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
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeVelocityTypes ie)
        {
            return "VelocityTypes";
        }
    }
}
