/*
 * Builds the PTT team-call request, operation 0x13: one length byte followed by the
 * null-terminated address bytes, both created and filled in the constructor.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [System.CLSCompliant(false)]
    public class PttTeamCallRequest : BasePttRequest
    {
        #region Fields
        private readonly ByteField addressLength;
        private readonly ByteArrayField address;

        #endregion
        #region Properties

        /// <summary>
        /// See: PP4.3V153 atc_spec_sy_2.6.61.9 (page 98).
        /// </summary>
        // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
        public PttTeamCallRequest(ushort contextId, string address)
            : base(contextId, 0x13, PayloadLength(address))
        {
            // The length byte and field size come from the converted array, while PayloadLength
            // sizes with NullTerminatedStringSize. The two must match for the header length to be
            // right.
            var bytes = GenericMessage.StringToNullTerminatedByteArray(address);
            this.addressLength = new ByteField(this);
            this.addressLength.Value = (byte) bytes.Count;
            this.address = new ByteArrayField(bytes.Count, this);
            this.address.Value = bytes.ToArray();
        }

        /// <summary>
        /// Either reply identity is accepted. The list is rebuilt on each get.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                return new List<MessageIdentity>
                {
                   MessageIdentity.PttTeamCallReceiveIndication, 
                   MessageIdentity.PttTeamCallResponse
                };
            }
        }

        #endregion

        #region ProtocolMethods
        private static ushort PayloadLength(string address)
        {
            // One length byte plus the terminated address size, so an address size of 8 gives 9.
            return (ushort)(1 + GenericMessage.NullTerminatedStringSize(address));
        }
        #endregion
    }
}
