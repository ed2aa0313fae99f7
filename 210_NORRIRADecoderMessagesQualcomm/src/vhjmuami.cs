namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(53472, typeof(QualcommTdscdmaLogrecordMessage))]
    [MessageAttribute((MessageIdentity)58373)]
    [DisplayName("TD-SCDMA RRC Modes And States")]
    public partial class QualcommTdscdmaRrcModesAndStates : QualcommTdscdmaLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommTdscdmaRrcModesAndStates(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private byte version;

        private TDSRrcStateEnum rrcState;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaRrcModesAndStates));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommTdscdmaRrcModesAndStates(identity, data);
        }

        public byte Version
        {
            get { return version; }
            internal set { version = value; }
        }

        public TDSRrcStateEnum TDSRrcStateEnum
        {
            get { return rrcState; }
            internal set { rrcState = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version < 1 || Version > 1)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("⾤⾗⾀⾁⾛⾝⾜", 12274), (object)Version, gnga8s.qfuvok("", 5886), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            int state = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.TDSRrcStateEnum = (TDSRrcStateEnum)state;
        }
    }

    [Serializable]
    [MessageAttribute((MessageIdentity)58382)]
    [ParentMessage(53427, typeof(QualcommTdscdmaLogrecordMessage))]
    [DisplayName("TD-SCDMA DL MAC Configuration")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommTdscdmaDlMacCfgLogPacket : QualcommTdscdmaLogrecordMessage
    {
        private ReadOnlyCollection<TrchInfoElement> m_trchInfo;

        private byte version;

        private byte numTrch;

        private byte cipheringFlag;

        private byte cipheringKeyId;

        private uint hyperFrameNumber;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaDlMacCfgLogPacket));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommTdscdmaDlMacCfgLogPacket(identity, data);
        }

        protected QualcommTdscdmaDlMacCfgLogPacket(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte Version
        {
            get { return version; }
            internal set { version = value; }
        }

        public byte NumTrch
        {
            get { return numTrch; }
            internal set { numTrch = value; }
        }

        public byte CiperingFlag
        {
            get { return cipheringFlag; }
            internal set { cipheringFlag = value; }
        }

        public byte CiperingKeyId
        {
            get { return cipheringKeyId; }
            internal set { cipheringKeyId = value; }
        }

        public uint HyperFrameNumber
        {
            get { return hyperFrameNumber; }
            internal set { hyperFrameNumber = value; }
        }

        public ReadOnlyCollection<TrchInfoElement> TrchInfo
        {
            get
            {
                if (m_trchInfo == null)
                {
                    m_trchInfo = new ReadOnlyCollection<TrchInfoElement>(new List<TrchInfoElement>());
                }

                return m_trchInfo;
            }
            internal set { m_trchInfo = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            NumTrch = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            CiperingFlag = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            CiperingKeyId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            HyperFrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            int capacity = NumTrch > 256 ? 256 : NumTrch;
            List<TrchInfoElement> items = new List<TrchInfoElement>(capacity);
            for (int i = 0; i < 256 && i < NumTrch; i++)
            {
                TrchInfoElement item = new TrchInfoElement();
                item.Decode(frame, cursor, context);
                items.Add(item);
            }

            TrchInfo = new ReadOnlyCollection<TrchInfoElement>(items);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TrchInfoElement
        {
            private ReadOnlyCollection<LogicalChanInfoElement> m_logicalChanInfo;

            private byte trchId;

            private TrCHTypeEnum trchType;

            private byte numLogChan;

            public TrchInfoElement()
            {
            }

            public byte TrchId
            {
                get { return trchId; }
                internal set { trchId = value; }
            }

            public TrCHTypeEnum TrchType
            {
                get { return trchType; }
                internal set { trchType = value; }
            }

            public byte NumLogChan
            {
                get { return numLogChan; }
                internal set { numLogChan = value; }
            }

            public ReadOnlyCollection<LogicalChanInfoElement> LogicalChanInfo
            {
                get
                {
                    if (m_logicalChanInfo == null)
                    {
                        m_logicalChanInfo = new ReadOnlyCollection<LogicalChanInfoElement>(new List<LogicalChanInfoElement>());
                    }

                    return m_logicalChanInfo;
                }
                internal set { m_logicalChanInfo = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TrchId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                int type = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                TrchType = (TrCHTypeEnum)type;
                NumLogChan = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

                int capacity = NumLogChan > 256 ? 256 : NumLogChan;
                List<LogicalChanInfoElement> items = new List<LogicalChanInfoElement>(capacity);
                for (int i = 0; i < 256 && i < NumLogChan; i++)
                {
                    LogicalChanInfoElement item = new LogicalChanInfoElement();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }

                LogicalChanInfo = new ReadOnlyCollection<LogicalChanInfoElement>(items);
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class LogicalChanInfoElement
            {
                private byte rlcId;

                private TDSCDMAChannelTypeEnum chanType;

                private TDSCDMAChannelModeEnum chanMode;

                private byte rbId;

                private byte macId;

                private byte macPriority;

                public byte RlcId
                {
                    get { return rlcId; }
                    internal set { rlcId = value; }
                }

                public TDSCDMAChannelTypeEnum ChanType
                {
                    get { return chanType; }
                    internal set { chanType = value; }
                }

                public TDSCDMAChannelModeEnum ChanMode
                {
                    get { return chanMode; }
                    internal set { chanMode = value; }
                }

                public byte RbId
                {
                    get { return rbId; }
                    internal set { rbId = value; }
                }

                public byte MacId
                {
                    get { return macId; }
                    internal set { macId = value; }
                }

                public byte MacPriority
                {
                    get { return macPriority; }
                    internal set { macPriority = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    RlcId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    int type = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    ChanType = (TDSCDMAChannelTypeEnum)type;
                    int mode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    ChanMode = (TDSCDMAChannelModeEnum)mode;
                    RbId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    MacId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    MacPriority = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                }
            }
        }
    }
}
