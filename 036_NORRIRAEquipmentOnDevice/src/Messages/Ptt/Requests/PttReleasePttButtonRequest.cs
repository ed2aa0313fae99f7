/*
 * Builds the PTT release-button request, operation 24 (0x18). It has no payload, so only the
 * header from BasePttRequest is sent.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// See page 228 in PP4.3V153 atc_spec
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class PttReleasePttButtonRequest : BasePttRequest
    {
        public PttReleasePttButtonRequest(ushort contextId)
            : base(contextId, 24)
        {
        }

        /// <summary>
        /// Two replies are expected: the release-button response and the release-button event. The
        /// list is rebuilt on every read.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                return new List<MessageIdentity>
                           {
                               MessageIdentity.PttReleasePttButtonResponse,
                               MessageIdentity.PttReleasePttButtonEvent
                           };
            }
        }
    }
}
