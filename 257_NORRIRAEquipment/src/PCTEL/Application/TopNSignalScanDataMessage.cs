/*
 * Base for top-N signal scan data messages: one constructor parses received bytes travelling from
 * receiver to server, and the other allocates an outgoing message of the given size with
 * TopNSignalScanDataMessageOperationCode.
 */
using System;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
    [Serializable]
    [CLSCompliant(false)]
    public abstract class TopNSignalScanDataMessage : EnhancedMessage
    {
        [CLSCompliant(false)]
        public const ushort TopNSignalScanDataMessageOperationCode = 0x9203;

        protected TopNSignalScanDataMessage(Byte[] value, int size) : base(value, size, Direction.ReceiverToServer)
        {
        }

        protected TopNSignalScanDataMessage(int size) : base(size, TopNSignalScanDataMessageOperationCode, Direction.ServerToReceiver)
        {
        }
    }
}
