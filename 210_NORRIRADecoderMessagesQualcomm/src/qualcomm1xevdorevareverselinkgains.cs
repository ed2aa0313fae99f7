using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [MessageAttribute(identity : (MessageIdentity)27517)]
    [ParentMessage(4733, typeof(QualcommCdmaLogrecordMessage))]
    [DisplayName("EV-DO Rev A Reverse Link Gains")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class Qualcomm1xEvdoRevAReverseLinkGains : 
        QualcommCdmaLogrecordMessage
    {
        private ReadOnlyCollection<Qualcomm1xEvdoRevAReverseLinkGains.SubFrameInfoElement> m_subFrameInfo;
        private byte m_version;
        private byte m_numRecords;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoRevAReverseLinkGains));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoRevAReverseLinkGains(identity, data);
        }
        
        protected Qualcomm1xEvdoRevAReverseLinkGains(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public byte Version
        {
            get
            {
                return m_version;
            }
            internal set
            {
                m_version = value;
            }
        }
        
        public byte NumRecords
        {
            get
            {
                return m_numRecords;
            }
            internal set
            {
                m_numRecords = value;
            }
        }
        
        public ReadOnlyCollection<Qualcomm1xEvdoRevAReverseLinkGains.SubFrameInfoElement> SubFrameInfo
        {
            get
            {
                if ((m_subFrameInfo == null))
                {
                    m_subFrameInfo = new ReadOnlyCollection<Qualcomm1xEvdoRevAReverseLinkGains.SubFrameInfoElement>(new System.Collections.Generic.List<Qualcomm1xEvdoRevAReverseLinkGains.SubFrameInfoElement>());
                }
                return m_subFrameInfo;
            }
            internal set
            {
                m_subFrameInfo = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((Version > 0))
            {
                context.AddRangeFaultWarning("Version", Version, "0x00", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            NumRecords = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((NumRecords > 8))
            {
                context.AddRangeFaultWarning("NumRecords", NumRecords, "<=0x08", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            int count;
            if ((NumRecords > 8))
            {
                count = 8;
            }
            else
            {
                count = NumRecords;
            }
            System.Collections.Generic.List<SubFrameInfoElement> subFrameInfoList = new System.Collections.Generic.List<SubFrameInfoElement>(count);
            for (int i = 0; ((i < 8) 
                        && (i < NumRecords)); i++)
            {
                SubFrameInfoElement subFrameElement = new SubFrameInfoElement();
                subFrameElement.Decode(frame, cursor, context);
                subFrameInfoList.Add(subFrameElement);
            }
            SubFrameInfo = new ReadOnlyCollection<SubFrameInfoElement>(subFrameInfoList);
        }
        
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class SubFrameInfoElement
        {
            private byte m_subFrameNumber;
            private byte m_txThrottle;
            private byte m_txMaxPower;
            private byte m_txMinPower;
            private byte m_rpc;
            private byte m_paEnabled;
            private byte m_transmissionMode;
            private byte m_subPacketNumber;
            private byte m_packetSizeIndex;
            private ushort m_pilotGainHalfSlot0;
            private ushort m_ackGainHalfSlot0;
            private ushort m_pilotGainHalfSlot1;
            private ushort m_rriGainHalfSlot1;
            private ushort m_dscGainHalfslot1;
            private ushort m_drcGainHalfslot1;
            private ushort m_dataGainHalfSlot1;
            private ushort m_auxGainHalfSlot1;
            private short m_txOpenLoop_x256;
            private short m_txTotal_x256;
            private short m_txPilot_x256;
            private short m_txAdjust_x256;
            private short m_paHeadroom_x4;
            
            public byte SubFrameNumber
            {
                get
                {
                    return m_subFrameNumber;
                }
                internal set
                {
                    m_subFrameNumber = value;
                }
            }
            
            public byte TxThrottle
            {
                get
                {
                    return m_txThrottle;
                }
                internal set
                {
                    m_txThrottle = value;
                }
            }
            
            public byte TxMaxPower
            {
                get
                {
                    return m_txMaxPower;
                }
                internal set
                {
                    m_txMaxPower = value;
                }
            }
            
            public byte TxMinPower
            {
                get
                {
                    return m_txMinPower;
                }
                internal set
                {
                    m_txMinPower = value;
                }
            }
            
            public byte RPC
            {
                get
                {
                    return m_rpc;
                }
                internal set
                {
                    m_rpc = value;
                }
            }
            
            public byte PaEnabled
            {
                get
                {
                    return m_paEnabled;
                }
                internal set
                {
                    m_paEnabled = value;
                }
            }
            
            public byte TransmissionMode
            {
                get
                {
                    return m_transmissionMode;
                }
                internal set
                {
                    m_transmissionMode = value;
                }
            }
            
            public byte SubPacketNumber
            {
                get
                {
                    return m_subPacketNumber;
                }
                internal set
                {
                    m_subPacketNumber = value;
                }
            }
            
            public byte PacketSizeIndex
            {
                get
                {
                    return m_packetSizeIndex;
                }
                internal set
                {
                    m_packetSizeIndex = value;
                }
            }
            
            public ushort PilotGainHalfSlot0
            {
                get
                {
                    return m_pilotGainHalfSlot0;
                }
                internal set
                {
                    m_pilotGainHalfSlot0 = value;
                }
            }
            
            public ushort AckGainHalfSlot0
            {
                get
                {
                    return m_ackGainHalfSlot0;
                }
                internal set
                {
                    m_ackGainHalfSlot0 = value;
                }
            }
            
            public ushort PilotGainHalfSlot1
            {
                get
                {
                    return m_pilotGainHalfSlot1;
                }
                internal set
                {
                    m_pilotGainHalfSlot1 = value;
                }
            }
            
            public ushort RRIGainHalfSlot1
            {
                get
                {
                    return m_rriGainHalfSlot1;
                }
                internal set
                {
                    m_rriGainHalfSlot1 = value;
                }
            }
            
            public ushort DSCGainHalfslot1
            {
                get
                {
                    return m_dscGainHalfslot1;
                }
                internal set
                {
                    m_dscGainHalfslot1 = value;
                }
            }
            
            public ushort DRCGainHalfslot1
            {
                get
                {
                    return m_drcGainHalfslot1;
                }
                internal set
                {
                    m_drcGainHalfslot1 = value;
                }
            }
            
            public ushort DataGainHalfSlot1
            {
                get
                {
                    return m_dataGainHalfSlot1;
                }
                internal set
                {
                    m_dataGainHalfSlot1 = value;
                }
            }
            
            public ushort AuxGainHalfSlot1
            {
                get
                {
                    return m_auxGainHalfSlot1;
                }
                internal set
                {
                    m_auxGainHalfSlot1 = value;
                }
            }
            
            public short TxOpenLoop_x256
            {
                get
                {
                    return m_txOpenLoop_x256;
                }
                internal set
                {
                    m_txOpenLoop_x256 = value;
                }
            }
            
            public short TxTotal_x256
            {
                get
                {
                    return m_txTotal_x256;
                }
                internal set
                {
                    m_txTotal_x256 = value;
                }
            }
            
            public short TxPilot_x256
            {
                get
                {
                    return m_txPilot_x256;
                }
                internal set
                {
                    m_txPilot_x256 = value;
                }
            }
            
            public short TxAdjust_x256
            {
                get
                {
                    return m_txAdjust_x256;
                }
                internal set
                {
                    m_txAdjust_x256 = value;
                }
            }
            
            public short PaHeadroom_x4
            {
                get
                {
                    return m_paHeadroom_x4;
                }
                internal set
                {
                    m_paHeadroom_x4 = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SubFrameNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                uint temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] array = new byte[]{((byte)((temp >> 8)
                                    & 255)), ((byte)(temp
                                    & 255))};
                Cursor arrayCursor = new Cursor<byte>(16, true);
                arrayCursor.Move(3);
                TxThrottle = ((byte)(DataBitConverter.ToUInt32BigEndian(array, arrayCursor, 1)));
                TxMaxPower = ((byte)(DataBitConverter.ToUInt32BigEndian(array, arrayCursor, 1)));
                TxMinPower = ((byte)(DataBitConverter.ToUInt32BigEndian(array, arrayCursor, 1)));
                RPC = ((byte)(DataBitConverter.ToUInt32BigEndian(array, arrayCursor, 2)));
                PaEnabled = ((byte)(DataBitConverter.ToUInt32BigEndian(array, arrayCursor, 1)));
                TransmissionMode = ((byte)(DataBitConverter.ToUInt32BigEndian(array, arrayCursor, 1)));
                SubPacketNumber = ((byte)(DataBitConverter.ToUInt32BigEndian(array, arrayCursor, 2)));
                PacketSizeIndex = ((byte)(DataBitConverter.ToUInt32BigEndian(array, arrayCursor, 4)));
                PilotGainHalfSlot0 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                AckGainHalfSlot0 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                PilotGainHalfSlot1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                RRIGainHalfSlot1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                DSCGainHalfslot1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                DRCGainHalfslot1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                DataGainHalfSlot1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                AuxGainHalfSlot1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                TxOpenLoop_x256 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                TxTotal_x256 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                TxPilot_x256 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                TxAdjust_x256 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                PaHeadroom_x4 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
