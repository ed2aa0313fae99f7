namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.BraneNia;
    using NORRIRA.Decoder.Text.Internal;

    /// <summary>
    /// Class with text formatting extension methods for IeBlockQualityPdchDlBase
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlockQualityPdchDlBase
    {
        /// <summary>
        /// Composes a formatted single line string representation of the IeBlockQualityPdchDlBase ECI_PLUGIN_DOCSTRING_CLASS_FIELD
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoder context.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityPdchDlBase ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                formatData.AddField("Length", ie.Length);
                formatData.BeginIE(IeTimeSlotModeWithoutModulation.GetName(ie.TimeslotMode), IeTimeSlotModeWithoutModulation.GetValueText(ie.TimeslotMode));
                IeTimeSlotModeWithoutModulation.FormatIE(ie.TimeslotMode, formatData, context);
                formatData.EndIE();
                if (ie.OptionalPTCCH_BLOCK_INCLUDED != null)
                {
                    formatData.AddField("PTCCH_BLOCK_INCLUDED", string.Format("(BFI ={0}, nrOfBitErrorsPtcch={1})", ie.OptionalPTCCH_BLOCK_INCLUDED.BFI, ie.OptionalPTCCH_BLOCK_INCLUDED.nrOfBitErrorsPtcch));
                }

                string indexString = string.Empty;
                if (ie.Optionalblock != null)
                {
                    formatData.BeginArray("block", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityPdchDlBase.blockElement element in ie.Optionalblock)
                    {
                        indexString = string.Format("(BFI ={0}, nrOfBitErrors={1})", element.BFI, element.nrOfBitErrors);
                        formatData.BeginArrayItem(indexString);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
        }

        /// <summary>
        /// Composes a formatted string representation of the IeBlockQualityPdchDlBase value
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <returns>
        /// The formatted class.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityPdchDlBase ie)
        {
                return string.Empty;
        }

        /// <summary>
        /// Gets the name of the IeBlockQualityPdchDlBaseMT12ECITYPE
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <returns>
        /// The name of the IE
        /// </returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityPdchDlBase ie)
        {
                return "IeBlockQualityPdchDlBase";
        }
    }
}
