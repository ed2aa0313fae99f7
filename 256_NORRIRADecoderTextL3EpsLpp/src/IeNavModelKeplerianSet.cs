using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// Class containing static methods to format the IE NavModelKeplerianSet
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNavModelKeplerianSet
    {
        /// <summary>
        /// Formats an instance of the IE NavModelKeplerianSet
        /// </summary>
        /// <param name="ie">The IE instance</param>
        /// <param name="formatData">A FormatData object for formatting the output</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNavModelKeplerianSet ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("keplerToe", ie.keplerToe);
            formatData.AddField("keplerW", ie.keplerW);
            formatData.AddField("keplerDeltaN", ie.keplerDeltaN);
            formatData.AddField("keplerM0", ie.keplerM0);
            formatData.AddField("keplerOmegaDot", ie.keplerOmegaDot);
            formatData.AddField("keplerE", ie.keplerE);
            formatData.AddField("keplerIDot", ie.keplerIDot);
            formatData.AddField("keplerAPowerHalf", ie.keplerAPowerHalf);
            formatData.AddField("keplerI0", ie.keplerI0);
            formatData.AddField("keplerOmega0", ie.keplerOmega0);
            formatData.AddField("keplerCrs", ie.keplerCrs);
            formatData.AddField("keplerCis", ie.keplerCis);
            formatData.AddField("keplerCus", ie.keplerCus);
            formatData.AddField("keplerCrc", ie.keplerCrc);
            formatData.AddField("keplerCic", ie.keplerCic);
            formatData.AddField("keplerCuc", ie.keplerCuc);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNavModelKeplerianSet ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name to be used for this IE when formatted
        /// </summary>
        /// <param name="ie">The IE instance</param>
        /// <returns>A string containing the name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNavModelKeplerianSet ie)
        {
            return "NavModelKeplerianSet";
        }
    }
}
