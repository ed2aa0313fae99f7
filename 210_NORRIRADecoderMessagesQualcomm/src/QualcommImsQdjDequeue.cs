using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Class representation for Qualcomm QDJ dequeue.
    /// </summary>
    [Serializable, DisplayName("QDJ dequeue"), ParentMessage(0x156C, typeof(QualcommLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.Qualcomm_Ims_QDJDequeue), MessagePath("Mode Reports;Qualcomm;IMS")]
    public class QualcommImsQdjDequeue : QualcommLogrecordMessage
    {
        private byte mVersion;
        private byte mQCnt;
        private ushort mNtp;
        private ushort mFlowId;
        private ushort mQdjSequenceNumber;
        private uint mFrameRxTimeHigh;
        private uint mFrameRxTimeLow;
        private ushort mFrameSize;
        private ushort mFrameDelay;
        private ushort mQSize;
        private ushort mTWFactor;
        private ushort mDequeueDelta;
        private ushort mTargetDelay;
        private DequeueState mDequeueState;
        private uint mTimeline;
        private TagVer2 mOptionalVer2;

        /// <summary>
        /// IdentifyMessage method used for identification of log record by using InternalCreateMessage method.
        /// </summary>
        /// <param name="manager">Represent the HierarchyManager</param>
        /// <param name="cursor">Represent the Cursor</param>
        /// <param name="data">Represent the Frame</param>
        /// <param name="context">Represent the MessageIdentificationContext</param>
        /// <returns>Returns log record</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommImsQdjDequeue));
        }

        /// <summary>
        /// CreateLogrecordMessage method is used for creation of LogrecordMessage.
        /// LogrecordMessage is created only if its identity matches the static identity of LogrecordMessage.
        /// </summary>
        /// <param name="identity">Represent the MessageIdentity</param>
        /// <param name="data">Represent the Frame</param>
        /// <returns>Returns Messages</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommImsQdjDequeue(identity, data);
        }

        protected QualcommImsQdjDequeue(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>
        /// Version indicates the version of the log packet request
        /// </summary>
        public byte Version
        {
            get { return mVersion; }
            internal set { mVersion = value; }
        }

        /// <summary>
        /// Qualcomm Count of the Voice Data RTP packets
        /// </summary>
        public byte QCnt
        {
            get { return mQCnt; }
            internal set { mQCnt = value; }
        }

        /// <summary>
        /// Qualcomm Network Time Protocol
        /// </summary>
        public ushort Ntp
        {
            get { return mNtp; }
            internal set { mNtp = value; }
        }

        /// <summary>
        /// Qualcomm Flow Id
        /// </summary>
        public ushort FlowId
        {
            get { return mFlowId; }
            internal set { mFlowId = value; }
        }

        /// <summary>
        /// QDJ Sequence Number
        /// </summary>
        public ushort QdjSequenceNumber
        {
            get { return mQdjSequenceNumber; }
            internal set { mQdjSequenceNumber = value; }
        }

        /// <summary>
        /// Frame Rx Time for the High Order
        /// </summary>
        public uint FrameRxTimeHigh
        {
            get { return mFrameRxTimeHigh; }
            internal set { mFrameRxTimeHigh = value; }
        }

        /// <summary>
        /// Frame Rx Time for the Low Order
        /// </summary>
        public uint FrameRxTimeLow
        {
            get { return mFrameRxTimeLow; }
            internal set { mFrameRxTimeLow = value; }
        }

        /// <summary>
        /// Frame Size in bytes
        /// </summary>
        public ushort FrameSize
        {
            get { return mFrameSize; }
            internal set { mFrameSize = value; }
        }

        /// <summary>
        /// Frame Delay from the Wall Clock
        /// </summary>
        public ushort FrameDelay
        {
            get { return mFrameDelay; }
            internal set { mFrameDelay = value; }
        }

        /// <summary>
        /// QDJ Size in Number of Frames
        /// </summary>
        public ushort QSize
        {
            get { return mQSize; }
            internal set { mQSize = value; }
        }

        /// <summary>
        /// TWFACTOR Time Weighting Factor
        /// </summary>
        public ushort TWFactor
        {
            get { return mTWFactor; }
            internal set { mTWFactor = value; }
        }

        /// <summary>
        /// Number of RTP frames that can be dequenued on a given Dequeue Interrupt
        /// </summary>
        public ushort DequeueDelta
        {
            get { return mDequeueDelta; }
            internal set { mDequeueDelta = value; }
        }

        /// <summary>
        /// Compute target delay bands given the QDJ Size
        /// </summary>
        public ushort TargetDelay
        {
            get { return mTargetDelay; }
            internal set { mTargetDelay = value; }
        }

        /// <summary>
        /// NORMAL OPERATION = 0 or UNDERRUN RECOVERY = 1
        /// </summary>
        public DequeueState DequeueState
        {
            get { return mDequeueState; }
            internal set { mDequeueState = value; }
        }

        /// <summary>
        /// NTP Timeline of the Dequeue
        /// </summary>
        public uint Timeline
        {
            get { return mTimeline; }
            internal set { mTimeline = value; }
        }

        /// <summary>
        /// Returns TagVer2 object
        /// </summary>
        public TagVer2 OptionalVer2
        {
            get { return mOptionalVer2; }
            internal set { mOptionalVer2 = value; }
        }

        /// <summary>
        /// Used to decodes the LogRecordQualcommImsQdjDequeue message.
        /// </summary>
        /// <param name="frame">Represent the Data Frame</param>
        /// <param name="cursor">Represent starting index to read the frame</param>
        /// <param name="context">Represent the DecoderContext</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = frame.Data.ToByteBigEndian(cursor);
            if (Version < 0x01 || Version > 0x02)
            { context.AddRangeFaultWarning("EMP0029", Version, "QCnt, Ntp, FlowId, QdjSequenceNumber,FrameRxTimeHigh, FrameRxTimeLow, FrameSize, QSize, TWFactor, DequeueDelta, TargetDelay, DequeueState, Timeline", (cursor.BitPosition - 8), cursor.BitPosition - 1); }
            QCnt = frame.Data.ToByteBigEndian(cursor);
            Ntp = frame.Data.ToUInt16LittleEndian(cursor);
            FlowId = frame.Data.ToUInt16LittleEndian(cursor);
            QdjSequenceNumber = frame.Data.ToUInt16LittleEndian(cursor);
            FrameRxTimeHigh = frame.Data.ToUInt32LittleEndian(cursor);
            FrameRxTimeLow = frame.Data.ToUInt32LittleEndian(cursor);
            FrameSize = frame.Data.ToUInt16LittleEndian(cursor);
            FrameDelay = frame.Data.ToUInt16LittleEndian(cursor);
            QSize = frame.Data.ToUInt16LittleEndian(cursor);
            TWFactor = frame.Data.ToUInt16LittleEndian(cursor);
            DequeueDelta = frame.Data.ToUInt16LittleEndian(cursor);
            TargetDelay = frame.Data.ToUInt16LittleEndian(cursor);
            DequeueState = (DequeueState)frame.Data.ToUInt32LittleEndian(cursor, 16);
            cursor.Move(16);
            Timeline = frame.Data.ToUInt32LittleEndian(cursor);
            if (Version == 0x02)
            {
                TagVer2 obj = new TagVer2();
                obj.Decode(frame, cursor, context);
                OptionalVer2 = obj;
            }
        }

        /// <summary>
        /// Represents the class of TagVer2 of LogRecordQualcommImsQdjDequeue which holds the properties of LogRecordQualcommImsQdjDequeue
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVer2
        {
            private uint mRTPTimeStamp;
            private uint mSystemTime;
            /// <summary>
            /// Qualcomm RTP Time Stamp
            /// </summary>
            public uint RTPTimeStamp
            {
                get { return mRTPTimeStamp; }
                internal set { mRTPTimeStamp = value; }
            }

            /// <summary>
            /// Qualcomm System Time
            /// </summary>
            public uint SystemTime
            {
                get { return mSystemTime; }
                internal set { mSystemTime = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RTPTimeStamp = frame.Data.ToUInt32LittleEndian(cursor);
                SystemTime = frame.Data.ToUInt32LittleEndian(cursor);
            }
        }

    }
}
