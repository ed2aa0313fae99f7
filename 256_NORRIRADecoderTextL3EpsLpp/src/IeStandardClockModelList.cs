using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// Class containing static methods to format the IE StandardClockModelList
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeStandardClockModelList
    {
        /// <summary>
        /// Formats an instance of the IE StandardClockModelList
        /// </summary>
        /// <param name="ie">The IE instance</param>
        /// <param name="formatData">A FormatData object for formatting the output</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeStandardClockModelList ie, FormatData formatData, TextDecoderContext context)
        {
            string itemName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("StandardClockModelList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3EpsLpp.IeStandardClockModelElement item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(itemName);
                    item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
    
        }

        /// <summary>
        /// Gets a string to be used as the decoded IE value
        /// </summary>
        /// <param name="ie">The IE instance</param>
        /// <returns>A string representing the IE's value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeStandardClockModelList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name to be used for this IE when formatted
        /// </summary>
        /// <param name="ie">The IE instance</param>
        /// <returns>A string containing the name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeStandardClockModelList ie)
        {
            return "StandardClockModelList";
        }
    }
}
