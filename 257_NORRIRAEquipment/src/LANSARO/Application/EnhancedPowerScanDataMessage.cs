namespace NORRIRA.Equipment.PCTEL.Application
{
    using System;
    using Enums;

    /// <summary>
    /// This class represents response of the EnhancedPowerScanDataMessage request
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public abstract class EnhancedPowerScanDataMessage : EnhancedMessage
    {
        /// <summary>
        /// Actual value of the EnhancedPowerScanDataMessage operationcode
        /// </summary>
        [CLSCompliant(false)]
        public const ushort EnhancedPowerScanDataMessageOperationCode = 0x9201;

        /// <summary>
        /// Initializes a new instance of the EnhancedPowerScanDataMessage class.
        /// </summary>
        /// <param name="value">Byte array containing all the fields that the message consists of</param>
        /// <param name="size">Length ofthe message</param>
        protected EnhancedPowerScanDataMessage(byte[] value, int size)
            : base(value, size, Direction.ReceiverToServer)
        {
        }

        /// <summary>
        /// Initializes a new instance of the EnhancedPowerScanDataMessage class.
        /// </summary>
        /// <param name="size">Length ofthe message</param>
        protected EnhancedPowerScanDataMessage(int size)
            : base(size, EnhancedPowerScanDataMessageOperationCode, Direction.ServerToReceiver)
        {
        }
    }
}
