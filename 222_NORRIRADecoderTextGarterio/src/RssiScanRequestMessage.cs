/*
 * Formats a decoded RSSI scan request as text fields. The public FormatMessage admits only this
 * request type and passes it to the private overload. That overload decodes it and runs a
 * formatter found by reflection from the EventTypeKey. It then adds scan type, protocol, sample
 * mode and sample precision, and hands the full-band and channel request lists to their own
 * FormatIE methods.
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
    [MessageAttribute(MessageIdentity.GarterioRssiScanRequest)]
    [DisplayName("Rssi Scan Request")]
    public static class RssiScanRequestMessage
    {
        
        /// <summary>
        /// A true result only means the type matched. Fields are written only if decoding succeeds.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            global::NORRIRA.Decoder.Messages.Garterio.RssiScanRequestMessage rssiScanRequestMessage = message as global::NORRIRA.Decoder.Messages.Garterio.RssiScanRequestMessage;
            if (rssiScanRequestMessage != null)
            {
                FormatMessage(rssiScanRequestMessage, formatData, context);
                return true;
            }

            return false;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Garterio.RssiScanRequestMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Searches only the assembly holding this code. If no method matches, the lookup
                // yields null, the call is skipped and the scan fields below are still added.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(global::NORRIRA.Decoder.Messages.Garterio.RssiScanRequestMessage.EventTypeKey, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    // A null target means the found method must be static. The argument array must
                    // match its parameters in order, and an exception it throws surfaces wrapped
                    // in a TargetInvocationException.
                    formatMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }

				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.RssiScanRequestMessage.ScanTypeKey,ExtendsLteRssiScanType.StringValue(message.ScanType));
				// Protocol and sample mode take their label from their enum helper type through
				// LocalizedAttributeResolver rather than from a message key constant.
				formatData.AddField(LocalizedAttributeResolver.Instance.GetString(typeof(ExtendsProtocolType)),ExtendsProtocolType.StringValue(message.Protocol));
				formatData.AddField(LocalizedAttributeResolver.Instance.GetString(typeof(ExtendsSampleMode)),ExtendsSampleMode.StringValue(message.SampleMode));
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.RssiScanRequestMessage.SamplePrecisionKey, ((global::NORRIRA.Decoder.Messages.Garterio.RssiScanRequestMessage)message).SamplePrecision);
				RssiFullBandRequestDataList.FormatIE(message.FullBandRequestDataList, formatData);
				RssiChannelRequestDataList.FormatIE(message.ChannelRequestDataList, formatData);
            }
        }
    }
}
