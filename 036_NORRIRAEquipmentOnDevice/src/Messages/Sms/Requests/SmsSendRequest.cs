/*
 * Builds an SMS send request, operation 0x10 of the SMS service. The destination number and the
 * service centre are written as null-terminated strings behind one-byte lengths. The message text
 * is written as null-terminated UTF-8 behind a two-byte length, and a final byte carries the
 * delivery-report flag. PayloadLength is evaluated in the base constructor call, before the fields
 * are created, and must sum the same pieces at the same sizes.
 */
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.OnDevice.Messages.Sms.Requests
{
    [Serializable()]
    [System.CLSCompliant(false)]
    public class SmsSendRequest : BaseSmsRequest
    {
        #region Fields
        // PDU definition
        private readonly DataModel.ByteField phoneNumberLength;
        private readonly DataModel.ByteArrayField phoneNumber;
        private readonly DataModel.ByteField smscLength;
        private readonly DataModel.ByteArrayField smsc;
        /// <summary>
        /// This length takes two bytes, so the message can exceed 255 bytes, unlike the number and
        /// service centre, whose lengths take one byte each.
        /// </summary>
        private readonly DataModel.UShortField messageLength;
        private readonly DataModel.ByteArrayField message;
        private readonly DataModel.ByteField requestDeliveryReport;
        #endregion

        #region Response identities
        /// <summary>
        /// Gets the responses associated with this request.
        /// </summary>
        // It stood nowhere: written from its caller and the fields above, each field written in order after the header.
        public SmsSendRequest(ushort contextId, string phoneNumber, string smsc, string message, bool requestDeliveryReport)
            : base(contextId, 0x10, PayloadLength(phoneNumber, smsc, message))
        {
            var number = GenericMessage.StringToNullTerminatedByteArray(phoneNumber);
            this.phoneNumberLength = new DataModel.ByteField(this);
            // The count includes the terminator; counts above 255 keep only their low eight bits
            // after the cast.
            this.phoneNumberLength.Value = (byte) number.Count;
            this.phoneNumber = new DataModel.ByteArrayField(number.Count, this);
            this.phoneNumber.Value = number.ToArray();
            var center = GenericMessage.StringToNullTerminatedByteArray(smsc);
            this.smscLength = new DataModel.ByteField(this);
            this.smscLength.Value = (byte) center.Count;
            this.smsc = new DataModel.ByteArrayField(center.Count, this);
            this.smsc.Value = center.ToArray();
            // Goes through the UTF-8 helper, so a non-ASCII character can take several bytes, and
            // the length field counts bytes, not characters.
            var text = GenericMessage.Utf8StringToNullTerminatedByteArray(message);
            this.messageLength = new DataModel.UShortField(this);
            this.messageLength.Value = (ushort) text.Count;
            this.message = new DataModel.ByteArrayField(text.Count, this);
            this.message.Value = text.ToArray();
            this.requestDeliveryReport = new DataModel.ByteField(this);
            // Stored as 1 for true and 0 for false.
            this.requestDeliveryReport.Value = (byte) (requestDeliveryReport ? 1 : 0);
        }

        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                var messages = new List<MessageIdentity>();
                messages.Add(MessageIdentity.ResponseSendMessage);
                messages.Add(MessageIdentity.ResponseSendMessageFailure);

                return messages;
            }
        }
        #endregion

        #region PayloadLength
        /// <summary>
        /// Calculates the size of the message payload - ie. the size of all fields except the messageheader.
        /// </summary>
        private static ushort PayloadLength(string phoneNumber, string smsc, string message)
        {
            int payloadLength = 0;

            // Add fields to payload length here
            payloadLength += GenericMessage.NullTerminatedStringSize(phoneNumber) + 1;  // PhoneNumber + Length
            // Example: a number and a service centre with a null-terminated size of 12 each and a
            // message with a UTF-8 size of 20 give (12 + 1) + (12 + 1) + (20 + 2) + 1 = 49 bytes.
            payloadLength += GenericMessage.NullTerminatedStringSize(smsc) + 1;         // SMSC + Length
            payloadLength += GenericMessage.NullTerminatedUtf8StringSize(message) + 2;  // Message + Length 
            payloadLength += 1;                                                         // VP

            return (ushort)payloadLength;
        }
        #endregion
    }
}
