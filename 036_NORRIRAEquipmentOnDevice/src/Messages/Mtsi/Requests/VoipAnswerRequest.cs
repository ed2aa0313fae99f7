using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
    /// <summary>
    /// Generic message 0xC008 - VOIP Call Answer
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public class VoipAnswerRequest : BaseMtsiRequest
    {
        #region Fields
        /// <summary>
        /// One codec byte followed by a two-byte codec rate.
        /// </summary>
        private ByteField audioCodec;
        private UShortField audioCodecRate;
        #endregion

        #region Response identities
        /// <summary>
        /// Gets the responses associated with this request.
        /// </summary>
        // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
        public VoipAnswerRequest(ushort contextId, byte audioCodec, ushort audioCodecRate)
            : base(contextId, 0x12, PayloadLength())
        {
            SetupFields();
            this.audioCodec.Value = audioCodec;
            this.audioCodecRate.Value = audioCodecRate;
        }

        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                var messages = new List<MessageIdentity>();
                messages.Add(MessageIdentity.ResponseVoipCallAnswered);
                messages.Add(MessageIdentity.ResponseVoipCallAnsweredFailure);

                return messages;
            }
        }
        #endregion

        #region PayloadLength
        /// <summary>
        /// Calculates the size of the message payload - ie. the size of all fields except the messageheader.
        /// </summary>
        private static ushort PayloadLength()
        {
            // Three bytes, matching the ByteField and UShortField created in SetupFields. A change
            // to either field's type must be reflected here.
            return
                1 // AudioCodec
                + 2; // AudioCodecRate
        }

        /// <summary>
        /// Assigns the fields to the underlying byte array.
        /// </summary>
        private void SetupFields()
        {
            // Each field is created against this message. PayloadLength must change whenever a
            // field is added here or its size changes.
            audioCodec = new ByteField(this);
            audioCodecRate = new UShortField(this);
        }
        #endregion
    }
}
