using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// Class containing static methods to format the IE NavModel-SBAS-ECEF
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNavModel_SBAS_ECEF
    {
        /// <summary>
        /// Formats an instance of the IE NavModel-SBAS-ECEF
        /// </summary>
        /// <param name="ie">The IE instance</param>
        /// <param name="formatData">A FormatData object for formatting the output</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNavModel_SBAS_ECEF ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsbasTo.HasValue)
            {
                formatData.AddField("sbasTo", ie.OptionalsbasTo);
            }
            StringBuilder strBuilSbasAccuracyAccuracy = new StringBuilder();
            string strSbasAccuracyAccuracy;
            if (ie._BitStringArray_sbasAccuracy != null)
            {
                foreach (byte bitString in ie._BitStringArray_sbasAccuracy)
                {
                    strBuilSbasAccuracyAccuracy.Append(string.Format("{0}", bitString));
                }
                strSbasAccuracyAccuracy = strBuilSbasAccuracyAccuracy.ToString();
                string itemStr = string.Empty;
                formatData.BeginArray("sbasAccuracy", strSbasAccuracyAccuracy);
                foreach (byte bitStr in ie._BitStringArray_sbasAccuracy)
                {
                    itemStr = string.Format("{0}", bitStr);
                    formatData.BeginArrayItem(itemStr);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("sbasXg", ie.sbasXg);
            formatData.AddField("sbasYg", ie.sbasYg);
            formatData.AddField("sbasZg", ie.sbasZg);
            formatData.AddField("sbasXgDot", ie.sbasXgDot);
            formatData.AddField("sbasYgDot", ie.sbasYgDot);
            formatData.AddField("sbasZgDot", ie.sbasZgDot);
            formatData.AddField("sbasXgDotDot", ie.sbasXgDotDot);
            formatData.AddField("sbagYgDotDot", ie.sbagYgDotDot);
            formatData.AddField("sbasZgDotDot", ie.sbasZgDotDot);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNavModel_SBAS_ECEF ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name to be used for this IE when formatted
        /// </summary>
        /// <param name="ie">The IE instance</param>
        /// <returns>A string containing the name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNavModel_SBAS_ECEF ie)
        {
            return "NavModel-SBAS-ECEF";
        }
    }
}
