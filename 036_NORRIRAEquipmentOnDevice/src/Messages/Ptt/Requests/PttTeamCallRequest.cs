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
            return (ushort)(1 + GenericMessage.NullTerminatedStringSize(address));
        }
        #endregion
    }
}
