using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.EvdoMCRLPacketStatus)]
    [ParentMessageAttribute(4778, typeof(QualcommCdmaLogrecordMessage))]
    [Serializable()]
    [DisplayName("EV-DO Multicarrier Reverse Link Packet Status")]
    public partial class Qualcomm1xEvdoMCRLPktStatus : QualcommCdmaLogrecordMessage
    {
        #region Fields
        private ReadOnlyCollection<Qualcomm1xEvdoMCRLPktStatus.CarrierElement> m_carrier;
        private byte m_version;
        private byte m_numCarriers;
        #endregion
            
        #region IdentifyMessage
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
                    MessageIdentificationContext context)
        {                        
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMCRLPktStatus));
        }
        #endregion

        #region CreateMessage
        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new Qualcomm1xEvdoMCRLPktStatus(identity, data);
        }
        #endregion
      
        #region Qualcomm1xEvdoMCRLPktStatus
        protected Qualcomm1xEvdoMCRLPktStatus(MessageIdentity identity, Frame data) 
            : base(identity, data)
        {
        }
        #endregion

        #region Version
        public byte Version
        {
            get { return m_version; }
            internal set { m_version = value; }
        }
        #endregion
            
        #region NumCarriers
        public byte NumCarriers
        {
            get { return m_numCarriers; }
            internal set { m_numCarriers = value; }
        }
        #endregion

        #region Carrier
        public ReadOnlyCollection<CarrierElement> Carrier
        {
            get
            {
                if (m_carrier == null)
                {
                    m_carrier = new ReadOnlyCollection<CarrierElement>(new List<CarrierElement>());
                }
                return m_carrier;
            }
            internal set
            {
                m_carrier = value;
            }
        }
        #endregion

        #region DecodeMessage
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {            
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumCarriers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumCarriers > 3)
            {
                context.AddRangeFaultWarning(Qualcomm1xEvdoMCRLPktStatus.FieldName_NumCarriers, NumCarriers, Qualcomm1xEvdoMCRLPktStatus.ErrorMessage_NumCarriers_GT_3, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            int numCarriersInt = (NumCarriers <= 3) ? (int) NumCarriers : 3;

            var carrier = new List<CarrierElement>(numCarriersInt);
            for(int i = 0; i < numCarriersInt; ++i)
            {
                var item = new CarrierElement();
                item.Decode(frame, cursor, context);
                carrier.Add(item);
            }
            Carrier = new ReadOnlyCollection<CarrierElement>(carrier);
            return;
        }
        #endregion

        #region CarrierElement
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public partial class CarrierElement
        {
            #region Fields
            private ReadOnlyCollection<RLPacketElement> m_rLPacket;
            private IeQualcommCarrierID m_data;
            private byte m_numPackets;
            #endregion

            #region data
            public IeQualcommCarrierID data
            {
                get { return m_data; }
                internal set { m_data = value; }
            }
            #endregion
                    
            #region NumPackets
            public byte NumPackets
            {
                get { return m_numPackets; }
                internal set { m_numPackets = value; }
            }
            #endregion

            #region RLPacket
            public ReadOnlyCollection<RLPacketElement> RLPacket
            {
                get
                {
                    if (m_rLPacket == null)
                    {
                        m_rLPacket = new ReadOnlyCollection<RLPacketElement>(new List<RLPacketElement>());
                    }
                    return m_rLPacket;
                }
                internal set
                {
                    m_rLPacket = value;
                }
            }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                data = new IeQualcommCarrierID();
                data.Decode(frame, cursor, context);
                NumPackets = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (NumPackets > 12)
                {
                    context.AddRangeFaultWarning(CarrierElement.FieldName_NumPackets, NumPackets, CarrierElement.ErrorMessage_NumPackets_GT_12, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                int numPacketsInt = (NumPackets <= 12) ? (int) NumPackets : 12;

                var rLPacket = new List<RLPacketElement>(numPacketsInt);
                for(int i = 0; i < numPacketsInt; ++i)
                {
                    var item = new RLPacketElement();
                    item.Decode(frame, cursor, context);
                    rLPacket.Add(item);
                }
                RLPacket = new ReadOnlyCollection<RLPacketElement>(rLPacket);
                return;
            }
            
            #region RLPacketElement
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class RLPacketElement
            {
                #region Fields
                private ReadOnlyCollection<byte> m_t2P_PerSubFrame;
                private ReadOnlyCollection<sbyte> m_rriGain_PerSubFrame;
                private byte m_packetID;
                private UInt16 m_dataBytesSent;
                private byte m_parqNakReceived;
                private byte m_auxPilotEnabled;
                private byte m_transmissionMode;
                private byte m_interlace;
                private byte m_subPackets;
                private byte m_packetSizeIndex;
                #endregion
               
                #region PacketID
                public byte PacketID
                {
                    get { return m_packetID; }
                    internal set { m_packetID = value; }
                }
                #endregion
                            
                #region DataBytesSent
                public UInt16 DataBytesSent
                {
                    get { return m_dataBytesSent; }
                    internal set { m_dataBytesSent = value; }
                }
                #endregion
                
                #region PARQ_NakReceived
                public byte PARQ_NakReceived
                {
                    get { return m_parqNakReceived; }
                    internal set { m_parqNakReceived = value; }
                }
                #endregion
                            
                #region AuxPilotEnabled
                public byte AuxPilotEnabled
                {
                    get { return m_auxPilotEnabled; }
                    internal set { m_auxPilotEnabled = value; }
                }
                #endregion

                #region TransmissionMode
                public byte TransmissionMode
                {
                    get { return m_transmissionMode; }
                    internal set { m_transmissionMode = value; }
                }
                #endregion
                
                #region Interlace
                public byte Interlace
                {
                    get { return m_interlace; }
                    internal set { m_interlace = value; }
                }
                #endregion
                
                #region SubPackets
                public byte SubPackets
                {
                    get { return m_subPackets; }
                    internal set { m_subPackets = value; }
                }
                #endregion

                #region PacketSizeIndex
                public byte PacketSizeIndex
                {
                    get { return m_packetSizeIndex; }
                    internal set { m_packetSizeIndex = value; }
                }
                #endregion

                #region T2P_PerSubFrame
                public ReadOnlyCollection<byte> T2P_PerSubFrame
                {
                    get
                    {
                        if (m_t2P_PerSubFrame == null)
                        {
                            m_t2P_PerSubFrame = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return m_t2P_PerSubFrame;
                    }
                    internal set
                    {
                        m_t2P_PerSubFrame = value;
                    }
                }
                #endregion
                            
                #region RriGain_PerSubFrame
                public ReadOnlyCollection<sbyte> RriGain_PerSubFrame
                {
                    get
                    {
                        if (m_rriGain_PerSubFrame == null)
                        {
                            m_rriGain_PerSubFrame = new ReadOnlyCollection<sbyte>(new List<sbyte>());
                        }
                        return m_rriGain_PerSubFrame;
                    }
                    internal set
                    {
                        m_rriGain_PerSubFrame = value;
                    }
                }
                #endregion
                    
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    PacketID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    DataBytesSent = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    {
                        var value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                        var data = new byte[2];
                        data[0] = (byte) ((value >> 8) & 0xFF);
                        data[1] = (byte) (value & 0xFF);
                        var subCursor = new Cursor<byte>(16, true);
                        subCursor.Move(5);
                        PARQ_NakReceived =(byte) DataBitConverter.ToUInt32BigEndian(data, subCursor, 1);
                        AuxPilotEnabled = (byte) DataBitConverter.ToUInt32BigEndian(data, subCursor, 1);
                        TransmissionMode = (byte) DataBitConverter.ToUInt32BigEndian(data, subCursor, 1);
                        Interlace = (byte) DataBitConverter.ToUInt32BigEndian(data, subCursor, 2);
                        SubPackets = (byte) DataBitConverter.ToUInt32BigEndian(data, subCursor, 2);
                        PacketSizeIndex = (byte) DataBitConverter.ToUInt32BigEndian(data, subCursor, 4);
                    }
                    {
                        var list = new List<byte>(4);
                        for (int index = 0; index < 4; index += 1)
                        {
                            list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                        }
                        T2P_PerSubFrame = new ReadOnlyCollection<byte>(list);
                    }
                    {
                        var list = new List<sbyte>(4);
                        int count = 0;
                        for(; count < 4; ++count)
                        {
                            list.Add(DataBitConverter.ToSByteBigEndian(frame.Data, cursor));
                        }
                        RriGain_PerSubFrame = new ReadOnlyCollection<sbyte>(list);
                    }
                    return;
                }
            }
            #endregion        
        }
        #endregion
    }
}
