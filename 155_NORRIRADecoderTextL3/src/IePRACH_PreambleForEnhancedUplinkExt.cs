using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IePRACH_PreambleForEnhancedUplinkExt
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_PreambleForEnhancedUplinkExt
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IePRACH_PreambleForEnhancedUplinkExt instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_PreambleForEnhancedUplinkExt ie, FormatData formatData, TextDecoderContext context)
        { 
            formatData.BeginIE("availableSignatures", IeAvailableSignatures.GetValueText(ie.availableSignatures));
            IeAvailableSignatures.FormatIE(ie.availableSignatures, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("preambleScramblingCodeWordNumber", IePreambleScramblingCodeWordNumber.GetValueText(ie.preambleScramblingCodeWordNumber));
            IePreambleScramblingCodeWordNumber.FormatIE(ie.preambleScramblingCodeWordNumber, formatData, context);
            formatData.EndIE();
            if (!(ie.Optionalaich_Info == null))
            {
                formatData.BeginIE("aich-Info", IeAICH_Info_Compressed.GetValueText(ie.Optionalaich_Info));
                IeAICH_Info_Compressed.FormatIE(ie.Optionalaich_Info, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IePRACH_PreambleForEnhancedUplinkExt instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_PreambleForEnhancedUplinkExt ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IePRACH_PreambleForEnhancedUplinkExt instance</param>
        /// <returns>"PRACH_PreambleForEnhancedUplinkExt"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_PreambleForEnhancedUplinkExt ie)
        {
            return "PRACH_PreambleForEnhancedUplinkExt";
        }
    } 
} // namespace
