namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommEvdoRevAReverseLinkPacketStatus)]
    /// <summary>
    /// This Log Packet contains information about Reverse Link packets that the TE has transmitted.
    /// </summary>
    [ParentMessageAttribute(MessageIdentity.QualcommCdmaLogrecord, typeof(QualcommCdmaLogrecordMessage))]
    [DisplayName("EV-DO Rev A Reverse Link Packet Status")]
    [Serializable]
    public class Qualcomm1xEvdoRevAReverseLinkPacketStatus : QualcommCdmaLogrecordMessage
    {
        //Protocol version number.
        byte _version;

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class RecordsElement
        {
            //Application defined sequential Reverse Link Packet ID
            byte _packetId;

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte PacketId
            {
                get { return _packetId; }
                internal set { _packetId = value; }
            }
            //
            //DataBytesSent
            //
            ushort _dataBytesSent;

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public ushort DataBytesSent
            {
                get { return _dataBytesSent; }
                internal set { _dataBytesSent = value; }
            }
            //
            //PARQ_NakReceived
            //
            byte _PARQ_NakReceived;

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte PARQ_NakReceived
            {
                get { return _PARQ_NakReceived; }
                internal set { _PARQ_NakReceived = value; }
            }
            //
            //AuxPilotEnabled
            //
            byte _AuxPilotEnabled;

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte AuxPilotEnabled
            {
                get { return _AuxPilotEnabled; }
                internal set { _AuxPilotEnabled = value; }
            }
            //
            //TransmissionMode
            //
            byte _TransmissionMode;

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte TransmissionMode
            {
                get { return _TransmissionMode; }
                internal set { _TransmissionMode = value; }
            }
            //
            //Interlace
            //
            byte _Interlace;

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte Interlace
            {
                get { return _Interlace; }
                internal set { _Interlace = value; }
            }
            //
            //SubPackets
            //
            byte _SubPackets;

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte SubPackets
            {
                get { return _SubPackets; }
                internal set { _SubPackets = value; }
            }
            //
            //PacketSizeIndex
            //
            byte _PacketSizeIndex;

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte PacketSizeIndex
            {
                get { return _PacketSizeIndex; }
                internal set { _PacketSizeIndex = value; }
            }
            //
            //T2P_PerSubframe
            //
            ReadOnlyCollection<byte> m_t2P_PerSubFrame = null;

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public ReadOnlyCollection<byte> T2P_PerSubFrame
            {
                get
                {
                    return m_t2P_PerSubFrame = m_t2P_PerSubFrame != null ? m_t2P_PerSubFrame : new ReadOnlyCollection<byte>(new List<byte>());
                }
                internal set
                {
                    m_t2P_PerSubFrame = value;
                }
            }
            //
            //RriGain_PerSubFrame
            //
            ReadOnlyCollection<sbyte> m_rriGain_PerSubFrame = null;

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public ReadOnlyCollection<sbyte> RriGain_PerSubFrame
            {
                get
                {
                    return m_rriGain_PerSubFrame = m_rriGain_PerSubFrame != null ? m_rriGain_PerSubFrame : new ReadOnlyCollection<sbyte>(new List<sbyte>());
                }
                internal set
                {
                    m_rriGain_PerSubFrame = value;
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PacketId =
                    (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                DataBytesSent =
                    (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                UInt32 _reserved = (UInt32)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                {
                    Byte[] bytes = new Byte[2];
                    Cursor cursorinner = new Cursor<Byte>(16, true);
                    bytes[0] = (byte)((_reserved >> 8) & 0xff);
                    bytes[1] = (byte)((_reserved) & 0xff);
                    cursorinner.Move(5);
                    PARQ_NakReceived =
                        (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursorinner, 1);
                    AuxPilotEnabled =
                        (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursorinner, 1);
                    TransmissionMode =
                        (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursorinner, 1);
                    Interlace =
                        (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursorinner, 2);
                    SubPackets =
                        (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursorinner, 2);
                    PacketSizeIndex =
                        (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursorinner, 4);
                }
                List<Byte> t2P_PerSubFrame = new List<Byte>(4);
                for (int t2P_PerSubFrame_index = 0; t2P_PerSubFrame_index < 4; t2P_PerSubFrame_index++)
                {
                    t2P_PerSubFrame.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                T2P_PerSubFrame = new ReadOnlyCollection<Byte>(t2P_PerSubFrame);
                List<SByte> rriGain_PerSubFrame = new List<SByte>(4);
                for (int rriGain_PerSubFrame_index = 0; rriGain_PerSubFrame_index < 4; rriGain_PerSubFrame_index++)
                {
                    rriGain_PerSubFrame.Add(DataBitConverter.ToSByteBigEndian(frame.Data, cursor));
                }
                RriGain_PerSubFrame = new ReadOnlyCollection<SByte>(rriGain_PerSubFrame);
            }
        }

        ReadOnlyCollection<RecordsElement> m_records = null;

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte Version
        {
            get { return _version; }
            internal set { _version = value; }
        }
        //
        //NumRecords
        //
        byte _NumRecords = default(byte);

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte NumRecords
        {
            get { return _NumRecords; }
            internal set { _NumRecords = value; }
        }
        //
        //Records
        //
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ReadOnlyCollection<RecordsElement> Records
        {
            get
            {
                return m_records = m_records != null ? m_records : new ReadOnlyCollection<RecordsElement>(new List<RecordsElement>());
            }
            internal set
            {
                m_records = value;
            }
        }

        protected static Message IdentifyMessage(
                HierarchyManager manager,
                Cursor cursor,
                Frame data,
                MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(
                manager,
                data,
                typeof(Qualcomm1xEvdoRevAReverseLinkPacketStatus));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoRevAReverseLinkPacketStatus(identity, data);
        }

        protected Qualcomm1xEvdoRevAReverseLinkPacketStatus(
            MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage (DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage (frame, cursor, context);
            Version =             
                        (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version != 0) { context.AddRangeFaultWarning("Version",        Version, "Version is not 0 (reserved) at bit position", cursor.BitPosition-8, cursor.BitPosition-1); }
            NumRecords =             
                        (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumRecords > 8) { context.AddRangeFaultWarning("NumRecords",        NumRecords, "NumRecords is not within range 0 - 8 at bit position", cursor.BitPosition-8, cursor.BitPosition-1); }
            List<RecordsElement> records = new List<RecordsElement>(NumRecords <= 8 ? NumRecords : 8);
            for (int records_index = 0; records_index < 8 && records_index < NumRecords; records_index++)
            {
                RecordsElement _RecordsElement = new RecordsElement ();
                _RecordsElement.Decode(frame, cursor, context);
                records.Add(_RecordsElement);
            }
            Records = new ReadOnlyCollection <RecordsElement>(records);
        }

    }
}
