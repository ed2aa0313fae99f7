/*
 * Builds the PTT request-floor request, operation 20 (0x14). It has no payload, so only the header
 * from BasePttRequest is sent.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// See page 90 in PP4.3V153 atc_spec
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class PttRequestFloorRequest : BasePttRequest
    {
        public PttRequestFloorRequest(ushort contextId)
            : base(contextId, 20)
        {
        }

        /// <summary>
        /// Two replies are expected: the request-floor response and the floor-released alert event.
        /// The list is rebuilt on every read.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                return new List<MessageIdentity>
                           {
                               MessageIdentity.PttRequestFloorResponse,
                               MessageIdentity.PttFloorReleasedAlertEvent
                           };
            }
        }
    }
}
