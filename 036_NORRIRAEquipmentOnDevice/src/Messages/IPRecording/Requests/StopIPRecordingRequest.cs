namespace NORRIRA.Equipment.OnDevice.Messages.IPRecording.Requests
{
    using System.Collections.Generic;
    using System;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.OnDevice.Messages;

    /// <summary>
    /// The stop IP Recording request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class StopIPRecordingRequest : BaseIPRecordingRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StopIPRecordingRequest"/> class.
        /// </summary>
        /// <param name="contextId">
        /// The context ID.
        /// </param>
        public StopIPRecordingRequest(UInt16 contextId)
            : base(contextId, (ushort) NORRIRA.Equipment.OnDevice.Messages.IP.Enums.OperationIdIPSniff.IPRecordingStop)
        {
        }

        /// <summary>
        /// Gets the response identities.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                var retVal = new List<MessageIdentity>();
                retVal.Add(MessageIdentity.IPRStopPassed);
                retVal.Add(MessageIdentity.IPRStopFailed);

                return retVal;
            }
        }
    }
}
