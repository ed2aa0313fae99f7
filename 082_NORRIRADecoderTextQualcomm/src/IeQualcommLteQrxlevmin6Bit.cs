using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm {
    /// <summary>
    /// Provides support for consistent text formatting of <see cref="IeQualcommLteQrxlevmin6Bit"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteQrxlevmin6Bit
    {
        /// <summary>
        /// Prints an IE of type <see cref="IeQualcommLteQrxlevmin6Bit"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeQualcommLteQrxlevmin6Bit"/>.</param>
        /// <param name="formatData">Collection that contains the data to be printed.</param>
        /// <param name="context">Context used when building the text strings.</param>
        public static void FormatIE(this Messages.Qualcomm.IeQualcommLteQrxlevmin6Bit ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
        }

        /// <summary>
        /// Gets the value of an IE of type <see cref="IeQualcommLteQrxlevmin6Bit"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeQualcommLteQrxlevmin6Bit"/>.</param>
        /// <returns>String representing the value of the specified IE.</returns>
        public static string GetValueText(this Messages.Qualcomm.IeQualcommLteQrxlevmin6Bit ie)
        {
            string ret = string.Empty;

            if (ie.OptionalValuedB.HasValue)
                ret = string.Format(NORRIRA.Decoder.Messages.Text.TextMessages.PowerPattern, ie.OptionalValuedB.Value);
            else
                ret = NORRIRA.Decoder.Messages.Text.TextMessages.PowerUnknown;

            return ret;
        }

        /// <summary>
        /// Gets the name of an IE of type <see cref="IeQualcommLteQrxlevmin6Bit"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeQualcommLteQrxlevmin6Bit"/>.</param>
        /// <returns>String representing the name of the specified IE.</returns>
        public static string GetName(this Messages.Qualcomm.IeQualcommLteQrxlevmin6Bit ie)
        {
            return "Qrxlevmin";
        }
    }
}
