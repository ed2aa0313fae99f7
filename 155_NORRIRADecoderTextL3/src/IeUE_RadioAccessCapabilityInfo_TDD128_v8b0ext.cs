using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeUE_RadioAccessCapabilityInfo_TDD128_v8b0ext
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabilityInfo_TDD128_v8b0ext
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IeUE_RadioAccessCapabilityInfo_TDD128_v8b0ext instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo_TDD128_v8b0ext ie, FormatData formatData, TextDecoderContext context)
        { 
            if (!(ie.OptionalmeasurementCapabilityTDD == null))
            {
                formatData.BeginIE("measurementCapabilityTDD", IeMeasurementCapabilityTDD.GetValueText(ie.OptionalmeasurementCapabilityTDD));
                IeMeasurementCapabilityTDD.FormatIE(ie.OptionalmeasurementCapabilityTDD, formatData, context);
                formatData.EndIE();
            }
            if (!(ie.OptionalhSDSCH_physical_layer_category_extension == null))
            {
                formatData.BeginIE("hSDSCH-physical-layer-category-extension", IeHSDSCH_physical_layer_category_extension.GetValueText(ie.OptionalhSDSCH_physical_layer_category_extension));
                IeHSDSCH_physical_layer_category_extension.FormatIE(ie.OptionalhSDSCH_physical_layer_category_extension, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IeUE_RadioAccessCapabilityInfo_TDD128_v8b0ext instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo_TDD128_v8b0ext ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IeUE_RadioAccessCapabilityInfo_TDD128_v8b0ext instance</param>
        /// <returns>"UE_RadioAccessCapabilityInfo_TDD128_v8b0ext"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo_TDD128_v8b0ext ie)
        {
            return "UE_RadioAccessCapabilityInfo_TDD128_v8b0ext";
        }
    } 
} // namespace
