/*
 * Formats a decoded spectrum scan request as text fields. The public FormatMessage accepts only
 * this request type. The private overload decodes it, calls a formatter found by reflection from
 * the EventTypeKey in this assembly, and adds protocol, number of sweeps and demodulation mode. It
 * ends with the request data blocks.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Garterio
{
    [MessageAttribute(MessageIdentity.GarterioSpectrumScanRequest)]
    [DisplayName("Spectrum Scan Request")]
    public static class SpectrumScanRequestMessage
    {
        
        /// <summary>
        /// Returns true on a type match whether or not decoding succeeds. A null message or another
        /// type returns false.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            global::NORRIRA.Decoder.Messages.Garterio.SpectrumScanRequestMessage spectrumScanRequestMessage = message as global::NORRIRA.Decoder.Messages.Garterio.SpectrumScanRequestMessage;
            if (spectrumScanRequestMessage != null)
            {
                FormatMessage(spectrumScanRequestMessage, formatData, context);
                return true;
            }

            return false;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Garterio.SpectrumScanRequestMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(global::NORRIRA.Decoder.Messages.Garterio.SpectrumScanRequestMessage.EventTypeKey, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    // The found method is called statically with message, formatData and context.
                    // If the lookup returned null this call is skipped, and only the fields below
                    // are written.
                    formatMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }

                // Protocol and demodulation mode take their label from the enum helper type
                // through LocalizedAttributeResolver, not from a message key constant. Their value
                // comes from StringValue.
                formatData.AddField(LocalizedAttributeResolver.Instance.GetString(typeof(ExtendsProtocolType)), ExtendsProtocolType.StringValue(message.Protocol));
                formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SpectrumScanRequestMessage.NumberOfSweepKey, ((global::NORRIRA.Decoder.Messages.Garterio.SpectrumScanRequestMessage)message).NumberOfSweep);
                formatData.AddField(LocalizedAttributeResolver.Instance.GetString(typeof(ExtendsDemodulationMode)), ExtendsDemodulationMode.StringValue(message.DemodulationMode));
                SpectrumScanRequestDataBlockList.FormatIE(message.SpectrumScanRequestDataBlocks, formatData);
            }
        }
    }
}
