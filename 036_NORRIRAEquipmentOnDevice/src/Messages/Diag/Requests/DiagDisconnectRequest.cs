namespace NORRIRA.Equipment.OnDevice.Messages.Diag.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The DIAG Disconnect request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class DiagDisconnectRequest : BaseDiagRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagDisconnectRequest"/> class.
        /// </summary>
        /// <param name="contextId">
        /// The context id (transId).
        /// </param>
        public DiagDisconnectRequest(UInt16 contextId)
            : base(contextId, (ushort) NORRIRA.Equipment.OnDevice.Messages.Diag.Enums.OperationIdDiag.DiagDisconnect)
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
                                       MessageIdentity.DIAGDisconnectPassed,
                                       MessageIdentity.DIAGDisconnectFailed
                                   };
            }
        }
    }
}
