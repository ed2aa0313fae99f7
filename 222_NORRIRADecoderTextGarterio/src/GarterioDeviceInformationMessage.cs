/*
 * Formats a decoded Garterio device-information message as named text fields. The public
 * FormatMessage accepts any data-model message and passes it on only when it is the Garterio
 * device-information type, reporting true in that case. The private overload decodes the message
 * first and adds nothing when decoding fails. On success it may first run a format method found by
 * reflection in this assembly, then appends eight fields in a fixed order.
 */
using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.IdentityRepository;
using Message = NORRIRA.DataModel.Message;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Garterio
{
    /// <summary>
    /// This mesasge is defien as per 4.26.15.
    /// Func of this message is to notify each external device about the internal devices in the platform
    /// </summary>
    [Message(MessageIdentity.GarterioDeviceInformation)]
    [DisplayName("Device Information")]
    public static class GarterioDeviceInformationMessage
    {
        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean result = false;

            // `as` yields null both for other message types and for a null message, so either case
            // returns false without throwing.
            NORRIRA.Decoder.Messages.Garterio.GarterioDeviceInformationMessage garterioMessage = message as NORRIRA.Decoder.Messages.Garterio.GarterioDeviceInformationMessage;

            if (garterioMessage != null)
            {
                FormatMessage(garterioMessage, formatData, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Format Message
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">Format Data reference.</param>
        /// <param name="context">Context reference.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.Garterio.GarterioDeviceInformationMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Decoding must succeed before any property is read; on failure this method writes
            // nothing to formatData.
            if (message.TryDecodeMessage())
            {
                // The lookup searches the executing assembly; a null result just skips the extra
                // formatting.
                MethodInfo method = TextUtility.GetFormatMessageMethod(message, Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    // Passing null as the target means the found method must be static, and its
                    // parameters must accept message, formatData and context in this order.
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                // These fields follow any output from the reflected method and appear in the order
                // they are added.
                formatData.AddField("Device ID", message.DeviceId);
                formatData.AddField("Serial Number", message.SerialNumber);
                formatData.AddField("Hardware Version", message.HardwareVersion);
                formatData.AddField("DSP Version", message.DSPVersion);
                formatData.AddField("Hardware Update Date", message.HardwareUpdateDate);
                formatData.AddField("DSP Update Date", message.DSPUpdateDate);
                formatData.AddField("Sub Module Block Count", message.SubModuleBlockCount);
                formatData.AddField("Sub Module Type", message.SubModuleType);
            }
        }
    }
}
