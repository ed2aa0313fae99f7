namespace NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// See page 92 in PP4.3V153 atc_spec
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class PttReleaseFloorRequest : BasePttRequest
    {
        // It stood nowhere: the release floor operation (0x15) has no payload.
        public PttReleaseFloorRequest(ushort contextId)
            : base(contextId, 0x15)
        {
        }

        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                return new List<MessageIdentity>
                           {
                               MessageIdentity.PttReleaseFloorResponse,
                               MessageIdentity.PttSendIndicationAlertEvent
                           };
            }
        }
    }
}
