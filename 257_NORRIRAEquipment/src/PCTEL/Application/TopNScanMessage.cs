/*
 * Base for Top-N messages with operation code 525. One constructor wraps received bytes travelling
 * from receiver to server, and the other allocates an outgoing server-to-receiver message of the
 * given size.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
namespace NORRIRA.Equipment.PCTEL.Application
{
    [Serializable]
    public abstract class TopNScanMessage : Message
    {
        [CLSCompliant(false)]
        public const ushort TopNScanMessageOperationCode = 525;
        protected TopNScanMessage(byte[] value, int size) : base(value, size, Direction.ReceiverToServer)
        {
        }
        protected TopNScanMessage(int size) : base(size, 525, Direction.ServerToReceiver)
        {
        }
    }
}
