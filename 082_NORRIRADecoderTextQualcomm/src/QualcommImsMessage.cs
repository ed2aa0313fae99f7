/*
 * Formats decoded IMS messages. FormatMessage writes the header fields, including the SIP call
 * details, and GetAdditionalInfoText builds a short summary of the message id and response code.
 * Both read the header only after TryDecodeMessage returns true and produce nothing otherwise. The
 * message id and response code pass through MessageIdentifierTable and ImsResponseCodeTable before
 * they are formatted. The DataModel.Message overloads filter by runtime type, and the two Create
 * methods wrap them as framework handler delegates.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("IMS Message")]
    [Message(IdentityRepository.MessageIdentity.qualcommIms)]
    public static class QualcommImsMessage
    {
        /// <summary>
        /// Context is unused; the signature must match the other message formatters. Nothing is
        /// written when decoding fails.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context not needed but signature must be this way")]
        public static void FormatMessage(this Decoder.Messages.Qualcomm.QualcommImsMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                formatter.AddField("Version", message.MessageHeader.Version);
                // Direction is written as uppercase hex with an h suffix, so 1 becomes 1h.
                formatter.AddField("Message Direction", String.Format(CultureInfo.InvariantCulture, "{0:X}h", message.MessageHeader.MessageDirection));
                formatter.AddField("SDP Present", message.MessageHeader.SdpPresence);
                formatter.AddField("SIP Call Id Length", message.MessageHeader.SipCallIdLength);
                formatter.AddField("SIP Message Length", message.MessageHeader.SipMessageLength);
                formatter.AddField("SIP Message Logged Bytes", message.MessageHeader.SipMessageLoggedBytes);
                // The header id is translated through MessageIdentifierTable before display. The
                // response code below goes through ImsResponseCodeTable in the same way.
                string message_id = String.Format(CultureInfo.InvariantCulture, "{0:X}h", MessageIdentifierTable.Lookup(message.MessageHeader.MessageId));
                formatter.AddField("Message Id", message_id);
                string response_string = String.Format(CultureInfo.InvariantCulture, "{0:X}h", ImsResponseCodeTable.Lookup(message.MessageHeader.ResponseCode));
                formatter.AddField("Response String", response_string);
                formatter.AddField("CM Call Id", message.MessageHeader.CmCallId);
                // This SIP Call Id field is added only when the header holds a value.
                if (message.MessageHeader.SipCallId != null)
                {
                    formatter.AddField("SIP Call Id", message.MessageHeader.SipCallId);
                }

                formatter.AddField("SIP Call Id", String.Empty);
            }
        }
        /// <summary>
        /// Returns false and writes nothing when the message is some other type.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool messageHandled = false;
            var value = message as Messages.Qualcomm.QualcommImsMessage;
            if (value != null)
            {
                FormatMessage(value, formatter, context);
                messageHandled = true;
            }
            return messageHandled;
        }
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(QualcommImsMessage.FormatMessage);
        }

        /// <summary>
        /// Returns an empty string for other message types and for messages that fail to decode.
        /// </summary>
        public static string GetAdditionalInfoText(DataModel.Message message)
        {
            string additionalInfo = string.Empty;

            var ims = message as Messages.Qualcomm.QualcommImsMessage;
            if ((ims != null))
            {
                // Check that the message was decoded
                if (ims.TryDecodeMessage())
                {
                    string message_id = string.Empty;
                    // A zero id or response code is left out of the summary, and that part stays
                    // empty. The two parts are always joined by a space, so a message with both
                    // values zero yields a single space.
                    if (ims.MessageHeader.MessageId != 0)
                    {
                        message_id = String.Format(CultureInfo.InvariantCulture, "{0:X}h", MessageIdentifierTable.Lookup(ims.MessageHeader.MessageId));
                    }

                    string response_code = string.Empty;
                    if (ims.MessageHeader.ResponseCode != 0)
                    {
                        response_code = String.Format(CultureInfo.InvariantCulture, "{0:X}h", ImsResponseCodeTable.Lookup(ims.MessageHeader.ResponseCode));
                    }

                    additionalInfo = String.Format(CultureInfo.InvariantCulture, "{0} {1}", message_id, response_code);
                }
            }
            return additionalInfo;
        }

        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(QualcommImsMessage.GetAdditionalInfoText);
        }
    }
}
