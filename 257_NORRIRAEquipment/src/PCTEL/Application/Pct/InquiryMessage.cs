/*
 * Base for inquiry messages: the size-only constructor builds a server-to-receiver message with
 * operation code 0x5, and the byte-array constructor wraps received receiver-to-server bytes.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Pct
{
    using System;

    using NORRIRA.Equipment.PCTEL.Application.Enums;

    [Serializable]
    internal class InquiryMessage : Message
    {
        internal const ushort InquiryMessageOperationCode = 0x5;

        protected InquiryMessage(byte[] value, int size)
            : base(value, size, Direction.ReceiverToServer)
        {
        }

        protected InquiryMessage(int size)
            : base(size, InquiryMessageOperationCode, Direction.ServerToReceiver)
        {
        }
    }
}
