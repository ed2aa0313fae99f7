using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// IeRRCConnectionReestablishmentComplete_v1020_IEs text formatting class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReestablishmentComplete_v1020_IEs
    {
        #region Public Methods

        /// <summary>
        /// Formats the IEs into textual form.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <param name="formatData">The formatted data.</param>
        /// <param name="context">The TEXT decoder context.</param>
        public static void FormatIE(
             this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_v1020_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            // Decode the IE: IeRRCConnectionReestablishmentComplete_v1020_IEs
            if (ie.OptionallogMeasAvailable_r10 != null)
            {
                formatData.BeginIE(
                    EncryptedStrings.Get("", 27971), IeDummyIE.GetValueText(ie.OptionallogMeasAvailable_r10));
                IeDummyIE.FormatIE(ie.OptionallogMeasAvailable_r10, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE(
                    EncryptedStrings.Get("", 59931), IeRRCConnectionReestablishmentComplete_v1130_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeRRCConnectionReestablishmentComplete_v1130_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value of the field from the IE.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <returns>The string which represents the value of IE.</returns>
        public static string GetValueText(
             this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_v1020_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the field from the IE.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <returns>The string which represents the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_v1020_IEs ie)
        {
            return EncryptedStrings.Get("", 9269);
        }

        #endregion
    }
}
