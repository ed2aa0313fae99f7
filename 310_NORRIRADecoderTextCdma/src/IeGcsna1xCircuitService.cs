using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Provides extension methods for the <see cref="IeGcsna1xCircuitService"/> class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGcsna1xCircuitService
    {
        /// <summary>
        /// Formats the specified <see cref="IeGcsna1xCircuitService"/>.
        /// </summary>
        /// <param name="ie">The <see cref="IeGcsna1xCircuitService"/>.</param>
        /// <param name="formatData">An object in which formatted data is written.</param>
        /// <param name="context">Information relevant to text decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeGcsna1xCircuitService ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.BeginIE(IeGcsnaOption.GetName(ie.GcsnaOption), IeGcsnaOption.GetValueText(ie.GcsnaOption));
            IeGcsnaOption.FormatIE(ie.GcsnaOption, formatData, context);
            formatData.EndIE();

            string optionalAlternativeGcsnaOptionsArrayPrefix = string.Empty;
            if (ie.OptionalAlternativeGcsnaOptions != null && ie.OptionalAlternativeGcsnaOptions.AlternativeGcsnaOptions != null)
            {
                formatData.BeginArray("AlternativeGcsnaOptions", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Cdma.IeGcsnaOption optionalAlternativeGcsnaOptionsArrayItem in ie.OptionalAlternativeGcsnaOptions.AlternativeGcsnaOptions)
                {
                    formatData.BeginArrayItem(optionalAlternativeGcsnaOptionsArrayPrefix);
                    formatData.BeginIE(IeGcsnaOption.GetName(optionalAlternativeGcsnaOptionsArrayItem), IeGcsnaOption.GetValueText(optionalAlternativeGcsnaOptionsArrayItem));
                    IeGcsnaOption.FormatIE(optionalAlternativeGcsnaOptionsArrayItem, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            if (ie.OptionalIwsId.HasValue)
            {
                formatData.AddField("IWS_ID", string.Format("0x{0:X}", ie.OptionalIwsId));
            }
            formatData.AddField("AckRequired", ie.AckRequired);
            formatData.AddField("StopDupDetect", ie.StopDupDetect);
            formatData.AddField("MessageSequence", ie.MessageSequence);
            formatData.AddField("NumTlacEncapsulated1xLayer3Pdu", ie.NumTlacEncapsulated1xLayer3Pdu);

            string tlacEncapsulated1xLayer3PdusArrayPrefix = string.Empty;
            if (ie.TlacEncapsulated1xLayer3Pdus != null)
            {
                formatData.BeginArray("TLAC_Encapsulated_1X_Layer_3_PDU", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Cdma.IeTlacEncapsulated1xLayer3Pdu tlacEncapsulated1xLayer3PdusArrayItem in ie.TlacEncapsulated1xLayer3Pdus)
                {
                    formatData.BeginArrayItem(tlacEncapsulated1xLayer3PdusArrayPrefix);
                    IeTlacEncapsulated1xLayer3Pdu.FormatIE(tlacEncapsulated1xLayer3PdusArrayItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Returns the name of the <see cref="IeGcsna1xCircuitService"/>.
        /// </summary>
        /// <param name="ie">An <see cref="IeGcsna1xCircuitService"/>.</param>
        /// <returns>The name of the <see cref="IeGcsna1xCircuitService"/>.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeGcsna1xCircuitService ie)
        {
            return "GCSNA_1xCircuitService";
        }

        /// <summary>
        /// Returns a value providing information about the <see cref="IeGcsna1xCircuitService"/> for display in lists and columns.
        /// </summary>
        /// <param name="ie">An <see cref="IeGcsna1xCircuitService"/>.</param>
        /// <returns>Text for display in lists and columns.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeGcsna1xCircuitService ie)
        {
            return string.Empty;
        }
    }
}
