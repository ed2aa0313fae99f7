namespace NORRIRA.Equipment.OnDevice.Messages.ModemControl.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The modem control reset request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class ModemControlResetRequest : BaseModemControlRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ModemControlResetRequest"/> class.
        /// </summary>
        /// <param name="contextId">
        /// The context id.
        /// </param>
        public ModemControlResetRequest(UInt16 contextId)
            : base(contextId, DefaultOperation)
        {
        }

        /// <summary>
        /// Gets the response identities for the request.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                var retVal = new List<MessageIdentity>();
                retVal.Add(MessageIdentity.DCQueryModemPermissionsFailed);
                retVal.Add(MessageIdentity.DCQueryModemPermissionsPassed);
                return retVal;
            }
        }
    }
}
