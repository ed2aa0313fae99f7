/*
 * Layers QMUX service data frames: QmuxSdu adds a service type kept in memory to a DataFrame, and
 * ServiceTransactionHeader adds a control-flags ByteField and a UShortField transaction id. The
 * message type sits in two bits of the control flags. The size-based constructor grows the frame
 * by the header's SizeOf and writes the type and id. The byte-array constructor wraps existing
 * bytes and validates nothing.
 */
using System;
using System.Collections.Specialized;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    [Serializable]
    internal abstract class ServiceTransactionHeader : QmuxSdu
    {
        private readonly ByteField controlFlags;

        private static readonly BitVector32.Section bit0;
        private static readonly BitVector32.Section bit12;

        private readonly UShortField transactionId;

        /// <summary>
        /// Reads bits 1–2, the section after the one-bit bit0. Example: flags 0x04 (binary 100)
        /// give 2, and 0x05 also gives 2 because bit 0 is ignored.
        /// </summary>
        internal static MessageType GetMessageType(byte controlFlags)
        {
            var messageType = new BitVector32(controlFlags);
            return (MessageType)messageType[bit12];
        }

        internal MessageType MessageType
        {
            get { return GetMessageType(controlFlags.Value); }
            // Rewrites only bits 1–2 and keeps bit 0 and the upper bits of the flags byte.
            private set
            {
                var messageType = new BitVector32(controlFlags.Value);
                messageType[bit12] = (int) value;
                controlFlags.Value = (byte) messageType.Data;
            }
        }

        internal UInt16 TransactionId
        {
            get { return transactionId.Value; }
            set
            {
                // Zero is accepted only for Indication messages, so MessageType must already hold
                // its final value.
                if (value == 0 && MessageType != MessageType.Indication) throw new ArgumentOutOfRangeException("value", Resources.ArgumentOutOfRange);

                transactionId.Value = value;
            }
        }

        protected ServiceTransactionHeader(ServiceType serviceType, MessageType messageType, UInt16 transactionId, int size)
            : base(serviceType, size + SizeOf)
        {
            controlFlags = new ByteField(this);
            this.transactionId = new UShortField(this);
            // MessageType is assigned before TransactionId so that the zero-id check sees the
            // requested type rather than the fresh flags.
            MessageType = messageType;
            TransactionId = transactionId;
        }

        protected ServiceTransactionHeader(ServiceType serviceType, byte[] value, int size)
            : base(serviceType, value, size)
        {
            controlFlags = new ByteField(this);
            transactionId = new UShortField(this);
        }

        private static Int32 SizeOf
        {
            get { return ByteField.SizeOf + UShortField.SizeOf; }
        }

        /// <summary>
        /// Builds the sections once, before any instance reads them: bit0 takes bit 0 and bit12
        /// takes the two bits after it.
        /// </summary>
        static ServiceTransactionHeader()
        {
            bit0 = BitVector32.CreateSection(1);
            bit12 = BitVector32.CreateSection(3, bit0);
        }
    }


    [Serializable]
    internal class ServiceTransactionPayload : ServiceTransactionHeader
    {
        protected ServiceTransactionPayload(ServiceType serviceType, MessageType messageType, UInt16 transactionId, Int32 size)
            : base(serviceType, messageType, transactionId, size)
        {
        }

        protected ServiceTransactionPayload(ServiceType serviceType, byte[] value, Int32 size)
            : base(serviceType, value, size)
        {
        }
    }

    [Serializable]
    internal abstract class QmuxSdu : DataFrame
    {
        private ServiceType serviceType;

        internal ServiceType ServiceType
        {
            get { return serviceType; }
            private set { serviceType = value; }
        }

        protected QmuxSdu(ServiceType serviceType, int size)
            : base(size)
        {
            ServiceType = serviceType;
        }

        protected QmuxSdu(ServiceType serviceType, byte[] value, int size)
            : base(value, size)
        {
            ServiceType = serviceType;
        }
    }
}
