/*
 * Formats a decoded spectrum scan data response as text. The public FormatMessage keeps only
 * messages of this response type. The private overload decodes it, runs a reflectively found
 * formatter keyed by EventTypeKey, and then writes the spectrum data blocks through their own
 * FormatIE, adding no scalar fields of its own.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Garterio
{
    [DisplayName("Spectrum Scan Data Response")]
    [MessageAttribute(MessageIdentity.GarterioSpectrumScanDataResponse)]
    public static class SpectrumScanResponseMessage
    {
        
        /// <summary>
        /// True means only that the type matched. If decoding fails, nothing is written.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            global::NORRIRA.Decoder.Messages.Garterio.SpectrumScanResponseMessage spectrumScanResponseMessage = message as global::NORRIRA.Decoder.Messages.Garterio.SpectrumScanResponseMessage;
            if (spectrumScanResponseMessage != null)
            {
                FormatMessage(spectrumScanResponseMessage, formatData, context);
                return true;
            }

            return false;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Garterio.SpectrumScanResponseMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(global::NORRIRA.Decoder.Messages.Garterio.SpectrumScanResponseMessage.EventTypeKey, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    // Invoked with a null target, so the found method must be static. Whatever it
                    // writes comes before the data blocks.
                    formatMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }
                SpectrumScanDataBlockList.FormatIE(message.SpectrumScanDataBlocks, formatData);
            }
        }
    }
}
