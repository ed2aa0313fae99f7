using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Text formatter extension methods for <see cref="IeRF_Parameters_v1090"/> structures.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRF_Parameters_v1090
    {
        #region Methods

        /// <summary>
        /// Format a <see cref="IeRF_Parameters_v1090"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IeRF_Parameters_v1090"/> value.</param>
        /// <param name="formatData">A <see cref="FormatData"/> instance providing context.</param>
        /// <param name="context">A <see cref="TextDecoderContext"/> value providing context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1090 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsupportedBandCombination_v1090 != null)
            {
                formatData.BeginIE("supportedBandCombination_v1090", IeSupportedBandCombination_v1090.GetValueText(ie.OptionalsupportedBandCombination_v1090));
                IeSupportedBandCombination_v1090.FormatIE(ie.OptionalsupportedBandCombination_v1090, formatData, context);
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Gets a textual representation of the value of a <see cref="IeRF_Parameters_v1090"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IeRF_Parameters_v1090"/> value.</param>
        /// <returns>A <see cref="System.String"/> value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1090 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1090 ie)
        {
            return "RF_Parameters_v1090";
        }

        #endregion Methods
    }
}
