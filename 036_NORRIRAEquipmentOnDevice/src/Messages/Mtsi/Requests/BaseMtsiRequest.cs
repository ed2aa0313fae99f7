namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
    using System;

    /// <summary>
    /// The base MTSI request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public abstract class BaseMtsiRequest : BaseRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseMtsiRequest"/> class.
        /// Constructor used by derived classes.
        /// </summary>
        /// <param name="contextId">
        /// The context ID
        /// </param>
        /// <param name="operation">
        /// The Operation byte as defined by the generic ICD Operation field for the MTSI message set.
        /// </param>
        protected BaseMtsiRequest(UInt16 contextId, UInt16 operation)
            : this(contextId, operation, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseMtsiRequest"/> class.
        /// Constructor used by derived classes.
        /// </summary>
        /// <param name="contextId">
        /// The context ID
        /// </param>
        /// <param name="operation">
        /// The Operation byte as defined by the generic ICD Operation field for the MTSI message set.
        /// </param>
        /// <param name="payloadLength">
        /// The payload length.
        /// </param>
        protected BaseMtsiRequest(UInt16 contextId, UInt16 operation, UInt16 payloadLength)
            : base(GenericMessage.NitroMtsiMessageId, contextId, operation, payloadLength)
        {
        }
    }
}
