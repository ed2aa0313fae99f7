using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{

    [Serializable()]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Address Management")]
    [DisplayName("Hardware ID Response Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {
            17,
            4}, typeof(EvdoSignalingMessage))]
    [MessageAttribute((MessageIdentity)27721)]
    public class EvdoAddressManagementProtocolHardwareIdResponse : EvdoSignalingMessage
    {

        private byte m_transactionID;

        private uint m_hardwareIDType;

        private byte m_hardwareIDLength;

        private ReadOnlyCollection<byte> m_hardwareIDLength_ARRAY;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAddressManagementProtocolHardwareIdResponse));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoAddressManagementProtocolHardwareIdResponse(identity, data);
        }

        protected EvdoAddressManagementProtocolHardwareIdResponse(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        public byte TransactionID
        {
            get
            {
                return this.m_transactionID;
            }
            internal set
            {
                if ((value >= 0))
                {
                    this.m_transactionID = value;
                }
            }
        }

        public uint HardwareIDType
        {
            get
            {
                return this.m_hardwareIDType;
            }
            internal set
            {
                if ((value >= 0))
                {
                    this.m_hardwareIDType = value;
                }
            }
        }

        public byte HardwareIDLength
        {
            get
            {
                return this.m_hardwareIDLength;
            }
            internal set
            {
                if ((value >= 0))
                {
                    this.m_hardwareIDLength = value;
                }
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<byte> HardwareIDLength_ARRAY
        {
            get
            {
                if ((this.m_hardwareIDLength_ARRAY != null))
                {
                    return this.m_hardwareIDLength_ARRAY;
                }
                else
                {
                    this.m_hardwareIDLength_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                    return this.m_hardwareIDLength_ARRAY;
                }
            }
            internal set
            {
                this.m_hardwareIDLength_ARRAY = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoAddressManagement;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = (frame.Data.ToByteBigEndian(cursor));
            this.HardwareIDType = (frame.Data.ToUInt32BigEndian(cursor, 24));
            this.HardwareIDLength = (frame.Data.ToByteBigEndian(cursor));
            List<byte> listHardwareIDLength_ARRAY;
            if ((this.HardwareIDLength > 256))
            {
                listHardwareIDLength_ARRAY = new List<byte>(256);
            }
            else
            {
                listHardwareIDLength_ARRAY = new List<byte>(this.HardwareIDLength);
            }
            for (int i = 0; ((i < 256) 
                        && (i < this.HardwareIDLength)); i = (i + 1))
            {
                listHardwareIDLength_ARRAY.Add((frame.Data.ToByteBigEndian(cursor)));
            }
            this.HardwareIDLength_ARRAY = new ReadOnlyCollection<byte>(listHardwareIDLength_ARRAY);
        }
    }
}
