/*
 * Request for the device's MAC address information on the IPSniff service, sent through the
 * no-payload constructor.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.IPRecording.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Core;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [CLSCompliant(false)]
    public class QueryMacAddressInformationRequest : BaseIPRecordingRequest
    {
        public QueryMacAddressInformationRequest(ushort contextId)
            : base(contextId, (ushort)NORRIRA.Equipment.OnDevice.Messages.IP.Enums.OperationIdIPSniff.QueryMacAddressInformation)
        {
        }

        /// <summary>
        /// Either the original or the V2 response identity is accepted as a reply. A new list is
        /// built on every get, so a caller changing it does not affect later reads.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                var messageidentities = new List<MessageIdentity>();

                messageidentities.Add(MessageIdentity.QueryMacAddressInformationResponse);
                messageidentities.Add(MessageIdentity.QueryMacAddressInformationResponseV2);

                return messageidentities;
            }
        }
    }
}
