/*
 * Turns a decoded Qualcomm API message into formatter fields: the header values first, then one
 * array entry per TLV item. The typed FormatMessage does the work only when TryDecodeMessage
 * succeeds. The DataModel.Message overload checks the runtime type and reports whether it handled
 * the message, and CreateFormatMessageHandler wraps that overload as a FormatMessageHandler
 * delegate. Two private extension helpers turn the raw service type and control flags bytes into
 * display text.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System.Security.Permissions;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("Qualcomm Mobile Station Modem Interface Message")]
    [Message(IdentityRepository.MessageIdentity.qualcommApiEvent)]
    public static class QualcommApiMessage
    {
        /// <summary>
        /// Adds nothing at all when decoding fails, so no partial header is written. The context
        /// parameter is unused and exists only to keep the handler signature.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this Decoder.Messages.Qualcomm.QualcommApiMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Service type is shown by name where ToServiceType knows the byte, otherwise as
                // its decimal value.
                formatter.AddField("Service Type", message.ServiceType.ToServiceType());

                formatter.AddField("Control Flags", message.ControlFlags);

                // The same control flags byte is shown raw above and decoded here from its low
                // three bits.
                formatter.AddField("Message Type", message.ControlFlags.ToMessageType());

                formatter.AddField("Transaction Id", message.TransactionId);

                // Message Id is written in uppercase hex with an h suffix, so 32 shows as 20h.
                formatter.AddField("Message Id", string.Format(CultureInfo.InvariantCulture, "{0:X}h", message.MessageId));

                formatter.AddField("Message Length", message.MessageLength);

                // A null list and an empty list both add no Tlv Items array, so the output never
                // holds an empty array.
                if (message.Tlvs != null)
                {
                    if (message.Tlvs.Any())
                    {
                        // BeginArray is paired with EndArray and each BeginArrayItem with
                        // EndArrayItem; these pairs must stay balanced.
                        formatter.BeginArray("Tlv Items", string.Empty);
                        foreach (var tlv in message.Tlvs)
                        {
                            formatter.BeginArrayItem(string.Empty);
                            formatter.AddField("Item Type", string.Format(CultureInfo.InvariantCulture, "0x{0:X}", tlv.ItemType));
                            formatter.AddField("Item Length", tlv.ItemLength);
                            // BitConverter.ToString renders the bytes as dash-separated hex pairs,
                            // so bytes 1 and 171 become 01-AB.
                            formatter.AddField("Item Value", BitConverter.ToString(tlv.ItemValue.ToArray()));
                            formatter.EndArrayItem();
                        }
                        formatter.EndArray();
                    }
                }
            }
        }

        /// <summary>
        /// Returns false without writing anything when the message is not a QualcommApiMessage. A
        /// true result does not mean decoding succeeded, only that the type matched.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool messageHandled = false;
            var value = message as Messages.Qualcomm.QualcommApiMessage;
            if (value != null)
            {
                FormatMessage(value, formatter, context);
                messageHandled = true;
            }
            return messageHandled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }

        /// <summary>
        /// Only the low three bits choose the text: 0 gives Response, 2 gives Operation, 4 gives
        /// Confirmation, and 1, 3 and 5 to 7 give an empty string. For example, 0x82 masks to 2 and
        /// yields Operation.
        /// </summary>
        private static string ToMessageType(this byte value)
        {
            string returnValue = string.Empty;

            switch (value & 0x7)
            {
                case 0:
                    // 0 Response State 
                    returnValue = "Response";
                    break;
                case 1:
                    // 1 Indication State
                    break;
                case 2:
                    // 2 Operation State
                    returnValue = "Operation";
                    break;
                case 3:
                    // 3 Confirmation State
                    break;
                case 4:
                    returnValue = "Confirmation";
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Maps known service bytes to short names. Any other byte, such as 7 or 8, falls back to
        /// its decimal string, so the result is never empty.
        /// </summary>
        private static string ToServiceType(this byte value)
        {
            string returnValue;
            switch (value)
            {
                case 0x00:
                    returnValue = "CM";
                    break;
                case 0x01:
                    returnValue = "NT";
                    break;
                case 0x02:
                    returnValue = "PH";
                    break;
                case 0x03:
                    returnValue = "CALL";
                    break;
                case 0x04:
                    returnValue = "SMS";
                    break;
                case 0x05:
                    returnValue = "MMOC";
                    break;
                case 0x06:
                    returnValue = "CTM";
                    break;
                case 0x09:
                    returnValue = "GPS";
                    break;
                case 0x0A:
                    returnValue = "MDM";
                    break;
                case 0x0B:
                    returnValue = "AUTH";
                    break;
                case 0x0C:
                    returnValue = "NSM";
                    break;
                default:
                    returnValue = value.ToString(CultureInfo.InvariantCulture);
                    break;
            }
            return returnValue;
        }
    }
}
