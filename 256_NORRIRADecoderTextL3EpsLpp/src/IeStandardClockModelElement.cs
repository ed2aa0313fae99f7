using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// Class containing static methods to format the IE StandardClockModelElement
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeStandardClockModelElement
    {
        /// <summary>
        /// Formats an instance of the IE StandardClockModelElement
        /// </summary>
        /// <param name="ie">The IE instance</param>
        /// <param name="formatData">A FormatData object for formatting the output</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeStandardClockModelElement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("stanClockToc", ie.stanClockToc);
            formatData.AddField("stanClockAF2", ie.stanClockAF2);
            formatData.AddField("stanClockAF1", ie.stanClockAF1);
            formatData.AddField("stanClockAF0", ie.stanClockAF0);
            if (ie.OptionalstanClockTgd.HasValue)
            {
                formatData.AddField("stanClockTgd", ie.OptionalstanClockTgd);
            }
            if (ie.OptionalstanModelID.HasValue)
            {
                formatData.AddField("stanModelID", ie.OptionalstanModelID);
            }
            if (ie.OptionalExtension != null)
            {
                ie.OptionalExtension.UnknownExtensionAddition.FormatIE(formatData, context);
            }
    
        }

        /// <summary>
        /// Gets a string to be used as the decoded IE value
        /// </summary>
        /// <param name="ie">The IE instance</param>
        /// <returns>A string representing the IE's value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeStandardClockModelElement ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name to be used for this IE when formatted
        /// </summary>
        /// <param name="ie">The IE instance</param>
        /// <returns>A string containing the name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeStandardClockModelElement ie)
        {
            return "StandardClockModelElement";
        }
    }
}
