using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
    /// <summary>
    /// Generic message 0xC007 - VOIP Call Dial
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public class VoipDialRequest : BaseMtsiRequest
    {
        #region Fields
        /// <summary>
        /// Number length, number, codec and codec rate make up the payload.
        /// </summary>
        private ByteField phoneNumberLength;
        private ByteArrayField phoneNumber;
        private ByteField audioCodec;
        private UShortField audioCodecRate;
        #endregion

        #region Response identities
        /// <summary>
        /// Gets the responses associated with this request.
        /// </summary>
        // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
        public VoipDialRequest(ushort contextId, string phoneNumber, byte audioCodec, ushort audioCodecRate)
            : base(contextId, 0x11, PayloadLength(phoneNumber))
        {
            var phoneNumberBytes = GenericMessage.StringToNullTerminatedByteArray(phoneNumber);
            this.phoneNumberLength = new ByteField(this);
            this.phoneNumberLength.Value = (byte) phoneNumberBytes.Count;
            this.phoneNumber = new ByteArrayField(phoneNumberBytes.Count, this);
            this.phoneNumber.Value = phoneNumberBytes.ToArray();
            this.audioCodec = new ByteField(this);
            this.audioCodec.Value = audioCodec;
            this.audioCodecRate = new UShortField(this);
            this.audioCodecRate.Value = audioCodecRate;
        }

        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                var messages = new List<MessageIdentity>();
                messages.Add(MessageIdentity.ResponseVoipCallDialed);
                messages.Add(MessageIdentity.ResponseVoipCallDialedFailure);

                return messages;
            }
        }
        #endregion

        #region PayloadLength
        /// <summary>
        /// Calculates the size of the message payload - ie. the size of all fields except the messageheader.
        /// </summary>
        private static ushort PayloadLength(string phoneNumber)
        {
            // The number's null-terminated size, plus one length byte, one codec byte and two
            // codec-rate bytes. For a number of size n, the result is n + 4.
            return (ushort)(GenericMessage.NullTerminatedStringSize(phoneNumber) + 1 + 1 + 2);
        }
        #endregion
    }
}
