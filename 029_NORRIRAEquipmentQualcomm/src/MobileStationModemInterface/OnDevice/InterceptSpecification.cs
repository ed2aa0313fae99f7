using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Equipment.OnDevice.Messages.ModemControl.Enums;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.OnDevice
{
    using NORRIRA.Equipment.OnDevice.Messages.Enums;

    /// <summary>
    /// Specifies an on device intercept
    /// </summary>
    internal class InterceptSpecification
    {
        /// <summary>
        /// Creates an instance of an InterceptSpecification
        /// </summary>
        /// <param name="serviceId">Service identity</param>
        /// <param name="contextId">Context identity</param>
        /// <param name="messageType">Message type</param>
        /// <param name="operationId">Operation identity</param>
        /// <returns>A new Instance of InterceptSpecification</returns>
        internal static InterceptSpecification Create(ServiceId serviceId, ContextId contextId, MessageType messageType, OperationIdModemControl operationId)
        {
            // Each identifier is narrowed to ushort. In the default unchecked context, a value
            // outside 0–65535 wraps instead of throwing. The setters are private, so the four
            // values cannot change after Create.
            return new InterceptSpecification()
                       {
                           ServiceId = (ushort)serviceId,
                           ContextId = (ushort)contextId,
                           MessageType = (ushort)messageType,
                           OperationId = (ushort)operationId,
                       };
        }

        /// <summary>
        /// Gets the service identity
        /// </summary>
        public ushort ServiceId { get; private set; }
        /// <summary>
        /// Gets the context identity
        /// </summary>
        public ushort ContextId { get; private set; }
        /// <summary>
        /// Gets the message type
        /// </summary>
        public ushort MessageType { get; private set; }
        /// <summary>
        /// Gets the operation identity
        /// </summary>
        public ushort OperationId { get; private set; }
    }
}
