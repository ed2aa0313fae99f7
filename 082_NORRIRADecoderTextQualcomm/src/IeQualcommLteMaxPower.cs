using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm {
    /// <summary>
    /// Provides support for consistent text formatting of <see cref="IeQualcommLteMaxPower"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteMaxPower
    {
        /// <summary>
        /// Prints an IE of type <see cref="IeQualcommLteMaxPower"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeQualcommLteMaxPower"/>.</param>
        /// <param name="formatData">Collection that contains the data to be printed.</param>
        /// <param name="context">Context used when building the text strings.</param>
        public static void FormatIE(this Messages.Qualcomm.IeQualcommLteMaxPower ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
        }

        /// <summary>
        /// Gets the value of an IE of type <see cref="IeQualcommLteMaxPower"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeQualcommLteMaxPower"/>.</param>
        /// <returns>String representing the value of the specified IE.</returns>
        public static string GetValueText(this Messages.Qualcomm.IeQualcommLteMaxPower ie)
        {
            string ret = string.Empty;

            if (ie.OptionalValuedBm.HasValue)
                ret = string.Format(NORRIRA.Decoder.Messages.Text.TextMessages.PowerPattern, ie.OptionalValuedBm.Value);
            else
                ret = NORRIRA.Decoder.Messages.Text.TextMessages.PowerUnknown;

            return ret;
        }

        /// <summary>
        /// Gets the name of an IE of type <see cref="IeQualcommLteMaxPower"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeQualcommLteMaxPower"/>.</param>
        /// <returns>String representing the name of the specified IE.</returns>
        public static string GetName(this Messages.Qualcomm.IeQualcommLteMaxPower ie)
        {
            return "Max Power";
        }
    }
}
