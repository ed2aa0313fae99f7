/*
 * Builds the PTT hold-button request, operation 23 (0x17). It has no payload, so only the header
 * from BasePttRequest is sent.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// See page 227 in PP4.3V153 atc_spec
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class PttHoldPttButtonRequest : BasePttRequest
    {
        public PttHoldPttButtonRequest(ushort contextId)
            : base(contextId, 23)
        {
        }

        /// <summary>
        /// Two replies are expected: the hold-button response and the hold-button event. The list
        /// is rebuilt on every read.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                return new List<MessageIdentity>
                           {
                               MessageIdentity.PttHoldPttButtonResponse,
                               MessageIdentity.PttHoldPttButtonEvent
                           };
            }
        }
    }
}
