using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// Class containing static methods to format the IE GNSS-SatMeasElement
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_SatMeasElement
    {
        /// <summary>
        /// Formats an instance of the IE GNSS-SatMeasElement
        /// </summary>
        /// <param name="ie">The IE instance</param>
        /// <param name="formatData">A FormatData object for formatting the output</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SatMeasElement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("svID", IeSV_ID.GetValueText(ie.svID));
            ie.svID.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.AddField("cNo", ie.cNo);
            formatData.AddField("extensionMarker0", ie.extensionMarker0);
            string mpathValueString = string.Empty;
            if (ie.OptionalmpathDet.HasValue)
            {
                if (ie.OptionalmpathDet == 0)
                {
                    mpathValueString = "notMeasured (0)";
                }
                else if (ie.OptionalmpathDet == 1)
                {
                    mpathValueString = "low (1)";
                }
                else if (ie.OptionalmpathDet == 2)
                {
                    mpathValueString = "medium (2)";
                }
                else if (ie.OptionalmpathDet == 3)
                {
                    mpathValueString = "high (3)";
                }
                else
                {
                    mpathValueString = "unknown";
                }
                formatData.AddField("mpathDet", mpathValueString);
            }
            if (ie.OptionalmpathDetExtension != null)
            {
                formatData.BeginIE("mpathDetExtension", "AS SemiConstrainedWholeNumber");
                ie.OptionalmpathDetExtension.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcarrierQualityInd.HasValue)
            {
                formatData.AddField("carrierQualityInd", ie.OptionalcarrierQualityInd);
            }
            formatData.AddField("codePhase", ie.codePhase);
            if (ie.OptionalintegerCodePhase.HasValue)
            {
                formatData.AddField("integerCodePhase", ie.OptionalintegerCodePhase);
            }
            formatData.AddField("codePhaseRMSError", ie.codePhaseRMSError);
            if (ie.Optionaldoppler.HasValue)
            {
                formatData.AddField("doppler", ie.Optionaldoppler);
            }
            if (ie.Optionaladr.HasValue)
            {
                formatData.AddField("adr", ie.Optionaladr);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SatMeasElement ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name to be used for this IE when formatted
        /// </summary>
        /// <param name="ie">The IE instance</param>
        /// <returns>A string containing the name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SatMeasElement ie)
        {
            return "GNSS-SatMeasElement";
        }
    }
}
