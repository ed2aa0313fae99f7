/*
 * Base for top-N signal scan messages, either parsed from received bytes or allocated at a given
 * size for sending with TopNSignalMessageOperationCode.
 */
using System;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
    [Serializable]
    [CLSCompliant(false)]
    public abstract class TopNSignalScanMessage : EnhancedMessage
    {
        public const ushort TopNSignalMessageOperationCode = 0x8203;

        protected TopNSignalScanMessage(Byte[] value, int size) : base(value, size, Direction.ReceiverToServer)
        {
        }

        protected TopNSignalScanMessage(int size) : base(size, TopNSignalMessageOperationCode, Direction.ServerToReceiver)
        {
        }
    }
}
