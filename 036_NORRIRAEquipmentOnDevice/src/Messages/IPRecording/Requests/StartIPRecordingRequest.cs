namespace NORRIRA.Equipment.OnDevice.Messages.IPRecording.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    /// <summary>
    ///   The start IP Recording request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class StartIPRecordingRequest : BaseIPRecordingRequest
    {
        /// <summary>
        ///   Initializes a new instance of the <see cref="StartIPRecordingRequest"/> class.
        /// </summary>
        /// <param name="contextId">
        ///   The context ID TransId.
        /// </param>
        public StartIPRecordingRequest(UInt16 contextId)
            : base(contextId, (ushort) NORRIRA.Equipment.OnDevice.Messages.IP.Enums.OperationIdIPSniff.IPRecordingStart)
        {
        }

        /// <summary>
        /// Gets the response identities for the request.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                return new List<MessageIdentity>
                {
                    MessageIdentity.IPREnable,
                    MessageIdentity.IPRDisable
                };
            }
        }
    }
}
