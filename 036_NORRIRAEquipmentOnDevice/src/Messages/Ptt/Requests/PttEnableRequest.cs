/*
 * Builds the PTT enable request, operation 25 (0x19). It has no payload, so only the header from
 * BasePttRequest is sent.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// See page 99 in PP4.3V153 atc_spec
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class PttEnableRequest : BasePttRequest
    {
        public PttEnableRequest(ushort contextId)
            : base(contextId, 25)
        {
        }

        /// <summary>
        /// Two replies are expected: a shared enable/disable ready message and the enable response.
        /// The list is rebuilt on each read.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                return new List<MessageIdentity>
                           {
                               MessageIdentity.PttEnableDisableReady,
                               MessageIdentity.PttEnableResponse
                           };
            }
        }
    }
}
