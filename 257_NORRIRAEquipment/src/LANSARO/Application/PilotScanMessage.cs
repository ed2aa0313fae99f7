/*
 * Base for pilot scan messages. One constructor wraps received bytes as a receiver-to-server
 * message. The other allocates an outgoing server-to-receiver message of the given size with
 * operation code 0x0206.
 */
using System;

namespace NORRIRA.Equipment.PCTEL.Application
{
    [Serializable]
    public abstract class PilotScanMessage : Message
    {
        [CLSCompliant(false)]
        public const ushort PilotScanMessageOperationCode = 0x0206;

        protected   PilotScanMessage(byte[] value, int size)
            :base(value, size, Enums.Direction.ReceiverToServer)
        {

        }

        protected PilotScanMessage(int size)
            : base(size, PilotScanMessageOperationCode, Enums.Direction.ServerToReceiver)
        {
        }
    }
}
