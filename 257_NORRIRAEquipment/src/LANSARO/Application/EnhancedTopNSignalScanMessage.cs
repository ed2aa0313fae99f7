namespace NORRIRA.Equipment.PCTEL.Application
{
    using System;
    using Enums;

    /// <summary>
    /// This class represents response of the enhanced top N signals request
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public abstract class EnhancedTopNSignalScanMessage : EnhancedMessage
    {
        /// <summary>
        /// Actual value of the enhanced top N signals enhancedmessage operation code
        /// </summary>
        public const ushort EnhancedTopNSignalMessageOperationCode = 0x8208;

        /// <summary>
        /// Initializes a new instance of the EnhancedTopNSignalScanMessage class.
        /// </summary>
        /// <param name="value">Byte array containing all the fields that the enhancedmessage consists of</param>
        /// <param name="size">Length ofthe message</param>
        protected EnhancedTopNSignalScanMessage(byte[] value, int size) : base(value, size, Direction.ReceiverToServer)
        {
        }

        /// <summary>
        /// Initializes a new instance of the EnhancedTopNSignalScanMessage class.
        /// </summary>
        /// <param name="size">Length ofthe message</param>
        protected EnhancedTopNSignalScanMessage(int size)
            : base(size, EnhancedTopNSignalMessageOperationCode, Direction.ServerToReceiver)
        {
        }
    }
}
