namespace NORRIRA.Equipment.OnDevice.Messages.Diag.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The DIAG Connect request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class DiagConnectRequest : BaseDiagRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagConnectRequest"/> class.
        /// </summary>
        /// <param name="contextId">
        /// The context id (transId).
        /// </param>
        public DiagConnectRequest(UInt16 contextId)
            : base(contextId, (ushort) NORRIRA.Equipment.OnDevice.Messages.Diag.Enums.OperationIdDiag.DiagConnect)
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
                                       MessageIdentity.DIAGPassed,
                                       MessageIdentity.DIAGFailed
                                   };
            }
        }
    }
}
