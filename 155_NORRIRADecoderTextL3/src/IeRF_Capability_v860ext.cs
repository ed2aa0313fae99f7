using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeRF_Capability_v860ext
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRF_Capability_v860ext
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IeRF_Capability_v860ext instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRF_Capability_v860ext ie, FormatData formatData, TextDecoderContext context)
        { 
            if (!(ie.Optionaltdd128RF_Capability == null))
            {
                formatData.BeginIE("tdd128RF-Capability", IeRadioFrequencyBandTDDextList.GetValueText(ie.Optionaltdd128RF_Capability));
                IeRadioFrequencyBandTDDextList.FormatIE(ie.Optionaltdd128RF_Capability, formatData, context);
                formatData.EndIE();
            }
            if (!(ie.Optionaltdd384RF_Capability == null))
            {
                formatData.BeginIE("tdd384RF-Capability", IeRadioFrequencyBandTDDextList.GetValueText(ie.Optionaltdd384RF_Capability));
                IeRadioFrequencyBandTDDextList.FormatIE(ie.Optionaltdd384RF_Capability, formatData, context);
                formatData.EndIE();
            }
            if (!(ie.Optionaltdd768RF_Capability == null))
            {
                formatData.BeginIE("tdd768RF-Capability", IeRadioFrequencyBandTDDextList.GetValueText(ie.Optionaltdd768RF_Capability));
                IeRadioFrequencyBandTDDextList.FormatIE(ie.Optionaltdd768RF_Capability, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IeRF_Capability_v860ext instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRF_Capability_v860ext ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IeRF_Capability_v860ext instance</param>
        /// <returns>"RF_Capability_v860ext"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRF_Capability_v860ext ie)
        {
            return "RF_Capability_v860ext";
        }
    } 
} // namespace
