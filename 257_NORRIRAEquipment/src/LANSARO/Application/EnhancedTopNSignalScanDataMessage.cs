namespace NORRIRA.Equipment.PCTEL.Application
{
    using System;
    using Enums;

    /// <summary>
    /// This class represents response of the enhanced top N signals request
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public abstract class EnhancedTopNSignalScanDataMessage : EnhancedMessage
    {
        /// <summary>
        /// Actual value of the enhanced top N signals enhancedmessage operation code
        /// </summary>
        public const ushort EnhancedTopNSignalDataMessageOperationCode = 0x9208;

        /// <summary>
        /// Initializes a new instance of the EnhancedTopNSignalDataMessage class.
        /// </summary>
        /// <param name="value">Byte array containing all the fields that the enhancedmessage consists of</param>
        /// <param name="size">Length ofthe message</param>
        protected EnhancedTopNSignalScanDataMessage(byte[] value, int size) : base(value, size, Direction.ReceiverToServer)
        {
        }

        /// <summary>
        /// Initializes a new instance of the EnhancedTopNSignalDataMessage class.
        /// </summary>
        /// <param name="size">Length ofthe message</param>
        protected EnhancedTopNSignalScanDataMessage(int size)
            : base(size, EnhancedTopNSignalDataMessageOperationCode, Direction.ServerToReceiver)
        {
        }
    }
}
