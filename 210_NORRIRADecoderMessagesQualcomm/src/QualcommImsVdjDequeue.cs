namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// VDJ Dequeue
    /// </summary>
    [Message((MessageIdentity)0xE221)]
    [DisplayName("VDJ Dequeue")]
    [ParentMessage(5580, typeof(QualcommLogrecordMessage)) ]
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;Qualcomm;IMS")]
    public class QualcommImsVdjDequeue : QualcommLogrecordMessage
    {

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommImsVdjDequeue));
        }
        
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommImsVdjDequeue(identity, data);
        }
        
		protected QualcommImsVdjDequeue(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Version
        /// </summary>
        [DisplayName("Version")]
        public byte Version
        {
            get
            {
                return this.m_version;

            }
            internal set
            {
                this.m_version = value;
            }
        }
        private byte m_version;

        /// <summary>
        /// Qcnt
        /// </summary>
        [DisplayName("Qcnt")]
        public byte QCnt
        {
            get
            {
                return this.m_QCnt;

            }
            internal set
            {
                this.m_QCnt = value;
            }
        }
        private byte m_QCnt;

        /// <summary>
        /// Ntp
        /// </summary>
        [DisplayName("Ntp")]
        public ushort Ntp
        {
            get
            {
                return this.m_Ntp;

            }
            internal set
            {
                this.m_Ntp = value;
            }
        }
        private ushort m_Ntp;

        /// <summary>
        /// FlowId
        /// </summary>
        [DisplayName("FlowId")]
        public ushort FlowId
        {
            get
            {
                return this.m_flowId;

            }
            internal set
            {
                this.m_flowId = value;
            }
        }
        private ushort m_flowId;

        /// <summary>
        /// VdjSequenceNumber
        /// </summary>
        [DisplayName("VdjSequenceNumber")]
        public ushort VdjSequenceNumber
        {
            get
            {
                return this.m_vdjSequenceNumber;

            }
            internal set
            {
                this.m_vdjSequenceNumber = value;
            }
        }
        private ushort m_vdjSequenceNumber;

        /// <summary>
        /// RTPTimeStamp
        /// </summary>
        [DisplayName("RTPTimeStamp")]
        public uint RTPTimeStamp
        {
            get
            {
                return this.m_RTPTimeStamp;

            }
            internal set
            {
                this.m_RTPTimeStamp = value;
            }
        }
        private uint m_RTPTimeStamp;

        /// <summary>
        /// FrameRxTimeHigh
        /// </summary>
        [DisplayName("FrameRxTimeHigh")]
        public uint FrameRxTimeHigh
        {
            get
            {
                return this.m_frameRxTimeHigh;

            }
            internal set
            {
                this.m_frameRxTimeHigh = value;
            }
        }
        private uint m_frameRxTimeHigh;

        /// <summary>
        /// FrameRxTimeLow
        /// </summary>
        [DisplayName("FrameRxTimeLow")]
        public uint FrameRxTimeLow
        {
            get
            {
                return this.m_frameRxTimeLow;

            }
            internal set
            {
                this.m_frameRxTimeLow = value;
            }
        }
        private uint m_frameRxTimeLow;

        /// <summary>
        /// FrameSize
        /// </summary>
        [DisplayName("FrameSize")]
        public ushort FrameSize
        {
            get
            {
                return this.m_frameSize;

            }
            internal set
            {
                this.m_frameSize = value;
            }
        }
        private ushort m_frameSize;

        /// <summary>
        /// Occupancy
        /// </summary>
        [DisplayName("Occupancy")]
        public ushort Occupancy
        {
            get
            {
                return this.m_Occupancy;

            }
            internal set
            {
                this.m_Occupancy = value;
            }
        }
        private ushort m_Occupancy;

        /// <summary>
        /// QSize
        /// </summary>
        [DisplayName("QSize")]
        public ushort QSize
        {
            get
            {
                return this.m_QSize;

            }
            internal set
            {
                this.m_QSize = value;
            }
        }
        private ushort m_QSize;

        /// <summary>
        /// Dequeue State
        /// </summary>
        [DisplayName("Dequeue State")]
        public DequeueState DequeueState
        {
            get
            {
                return this.m_DequeueState;

            }
            internal set
            {
                this.m_DequeueState = value;
            }
        }
        private DequeueState m_DequeueState;

        [DisplayName("DeltaVideoTimestampVideoHol")]
        public ushort DeltaVideoTimestampVideoHol
        {
            get
            {
                return this.m_deltaVideoTimeStampVideoHol;

            }
            internal set
            {
                this.m_deltaVideoTimeStampVideoHol = value;
            }
        }
        private ushort m_deltaVideoTimeStampVideoHol;

        /// <summary>
        /// Audio Head Of Line
        /// </summary>
        [DisplayName("AudioHeadOfLine")]
        public uint AudioHeadOfLine
        {
            get
            {
                return this.m_audioHeadOfLine;

            }
            internal set
            {
                this.m_audioHeadOfLine = value;
            }
        }
        private uint m_audioHeadOfLine;

        /// <summary>
        /// VideoHeadOfLine
        /// </summary>
        [DisplayName("VideoHeadOfLine")]
        public uint VideoHeadOfLine
        {
            get
            {
                return this.m_videoHeadOfLine;

            }
            internal set
            {
                this.m_videoHeadOfLine = value;
            }
        }
        private uint m_videoHeadOfLine;

        /// <summary>
        /// Audio RTP Time Stamp
        /// </summary>
        [DisplayName("AudioRTPTimeStamp")]
        public uint AudioRTPTimeStamp
        {
            get
            {
                return this.m_audioRTPTimeStamp;

            }
            internal set
            {
                this.m_audioRTPTimeStamp = value;
            }
        }
        private uint m_audioRTPTimeStamp;

        /// <summary>
        /// Audio System Time Stamp
        /// </summary>
        [DisplayName("AudioSystemTimeStamp")]
        public uint AudioSystemTimeStamp
        {
            get
            {
                return this.m_audioSystemTimeStamp;

            }
            internal set
            {
                this.m_audioSystemTimeStamp = value;
            }
        }
        private uint m_audioSystemTimeStamp;


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.Version != 2)
            {
                context.AddRangeFaultWarning("Message consumed but not decoded. Version does not match..." + "Version:" + this.Version, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            QCnt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Ntp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         
            FlowId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            VdjSequenceNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RTPTimeStamp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            FrameRxTimeHigh = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            FrameRxTimeLow = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            FrameSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Occupancy = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            QSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DequeueState = (DequeueState)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            DeltaVideoTimestampVideoHol = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            AudioHeadOfLine = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            VideoHeadOfLine = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            AudioRTPTimeStamp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            AudioSystemTimeStamp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

        }

       

    }
}
