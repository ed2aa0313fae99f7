namespace NORRIRA.Equipment.OnDevice.Messages.ModemControl.Requests
{
    using System;

    /// <summary>
    /// The base modem control request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public abstract partial class BaseModemControlRequest : BaseRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseModemControlRequest"/> class.
        /// Constructor used by derived classes.
        /// </summary>
        /// <param name="contextId">
        /// The context id.
        /// </param>
        /// <param name="operation">
        /// The Operation byte as defined by the generic ICD Operation field for the Modem Control message set.
        /// </param>
        protected BaseModemControlRequest(UInt16 contextId, UInt16 operation)
            : this(contextId, operation, 0)
        {
        }
    }
}
