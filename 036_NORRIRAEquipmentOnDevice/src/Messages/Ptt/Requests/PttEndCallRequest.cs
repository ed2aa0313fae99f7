/*
 * Builds the PTT end-call request, operation 22 (0x16). It has no payload, so only the header from
 * BasePttRequest is sent.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// See page 96 in PP4.3V153 atc_spec
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class PttEndCallRequest : BasePttRequest
    {
        public PttEndCallRequest(ushort contextId)
            : base(contextId, 22)
        {
        }

        /// <summary>
        /// Two replies are expected: the end-call ready message and the end-call response. The list
        /// is rebuilt on every read.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                return new List<MessageIdentity>
                           {
                               MessageIdentity.PttEndCallReady,
                               MessageIdentity.PttEndCallResponse
                           };
            }
        }
    }
}
