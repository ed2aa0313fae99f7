/*
 * Builds the PTT send-alert request, operation 0x11: one length byte, the recipient's
 * null-terminated address, then an alert index byte. The constructor creates and fills each field
 * itself, in that order, without a separate setup method.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// See page 94 in PP4.3V153 atc_spec
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class PttSendAlertRequest : BasePttRequest
    {
        #region Fields
        private readonly ByteField recipientLength;
        private readonly ByteArrayField recipient;
        private ByteField alertIndex;
        #endregion
        #region Properties

        /// <summary>
        /// See: PP4.3V153 atc_spec_sy_2.6.61.4 (page 94).
        /// </summary>
        // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
        public PttSendAlertRequest(ushort contextId, string recipient, byte alertIndex)
            : base(contextId, 0x11, PayloadLength(recipient))
        {
            // The address field is sized from the converted array's count, while PayloadLength
            // uses NullTerminatedStringSize. Both must give the same number.
            var address = GenericMessage.StringToNullTerminatedByteArray(recipient);
            this.recipientLength = new ByteField(this);
            this.recipientLength.Value = (byte) address.Count;
            this.recipient = new ByteArrayField(address.Count, this);
            this.recipient.Value = address.ToArray();
            this.alertIndex = new ByteField(this);
            // The this prefix is needed because the alertIndex parameter shadows the field.
            this.alertIndex.Value = alertIndex;
        }

        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                return new List<MessageIdentity>
                {
                   MessageIdentity.PttSendAlertResponse, 
                   MessageIdentity.PttReceiveIndicationAlertEvent
                };
            }
        }
        #endregion
        #region ProtocolMethods
        private static ushort PayloadLength(string recipient)
        {
            // One byte for the length, ByteField.SizeOf for the alert index, plus the address
            // size. An address size of 6 with a one-byte ByteField gives 1+1+6 = 8.
            return (ushort)(1 + ByteField.SizeOf + GenericMessage.NullTerminatedStringSize(recipient));
        }
        #endregion
    }
}
