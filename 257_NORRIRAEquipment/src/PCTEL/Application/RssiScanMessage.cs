/*
 * Base for RSSI scan messages: the size-only constructor creates a server-to-receiver message with
 * operation code 0x201, and the byte-array constructor wraps received receiver-to-server bytes.
 */
namespace NORRIRA.Equipment.PCTEL.Application
{
    using System;

    using NORRIRA.Equipment.PCTEL.Application.Enums;

    [Serializable]
    public class RssiScanMessage : Message
    {
        [CLSCompliant(false)]
        public const ushort RssiScanMessageOperationCode = 0x201;

        protected RssiScanMessage(byte[] value, int size)
            : base(value, size, Direction.ReceiverToServer)
        {
        }

        protected RssiScanMessage(int size)
            : base(size, RssiScanMessageOperationCode, Direction.ServerToReceiver)
        {
        }
    }
}
