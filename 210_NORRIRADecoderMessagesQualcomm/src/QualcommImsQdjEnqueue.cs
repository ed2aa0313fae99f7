namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;



    [MessagePath("Mode Reports;Qualcomm;IMS")]
    [Message(MessageIdentity.QDJ_Enqueue)]
    [ParentMessage(5483, typeof(QualcommLogrecordMessage))]
    [DisplayName("QDJ enqueue")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public partial class QualcommImsQdjEnqueue : QualcommLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommImsQdjEnqueue(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private byte _Version;
        private UInt16 _FlowId;
        private UInt16 _QdjSequenceNumber;
        private UInt32 _RtpTimestamp;
        private UInt32 _FrameRxTimeHigh;
        private UInt32 _FrameRxTimeLow;
        private UInt16 _FrameSize;
        private QdjEnqueueResult _EnqueueResult;
        private UInt32 _CurBlen;
        private UInt32 _FltBlen;
        private UInt32 _NumUFlow;
        private UInt32 _NumRcvd;
    
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommImsQdjEnqueue));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommImsQdjEnqueue(identity, data);
        }
        public byte Version
        {
            get { return _Version; }
            internal set { _Version = value; }
        }
        public UInt16 FlowId
        {
            get { return _FlowId; }
            internal set { _FlowId = value; }
        }
        public UInt16 QdjSequenceNumber
        {
            get { return _QdjSequenceNumber; }
            internal set { _QdjSequenceNumber = value; }
        }
        public UInt32 RtpTimestamp
        {
            get { return _RtpTimestamp; }
            internal set { _RtpTimestamp = value; }
        }
        public UInt32 FrameRxTimeHigh
        {
            get { return _FrameRxTimeHigh; }
            internal set { _FrameRxTimeHigh = value; }
        }
        public UInt32 FrameRxTimeLow
        {
            get { return _FrameRxTimeLow; }
            internal set { _FrameRxTimeLow = value; }
        }
        public UInt16 FrameSize
        {
            get { return _FrameSize; }
            internal set { _FrameSize = value; }
        }
        public QdjEnqueueResult EnqueueResult
        {
            get { return _EnqueueResult; }
            internal set { _EnqueueResult = value; }
        }
        public UInt32 CurBlen
        {
            get { return _CurBlen; }
            internal set { _CurBlen = value; }
        }
        public UInt32 FltBlen
        {
            get { return _FltBlen; }
            internal set { _FltBlen = value; }
        }
        public UInt32 NumUFlow
        {
            get { return _NumUFlow; }
            internal set { _NumUFlow = value; }
        }
        public UInt32 NumRcvd
        {
            get { return _NumRcvd; }
            internal set { _NumRcvd = value; }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version != 0x1)
            {
                context.AddRangeFaultWarning(@"Unknown NV Version", Version, @"", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        FlowId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        QdjSequenceNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        RtpTimestamp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        FrameRxTimeHigh = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        FrameRxTimeLow = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        FrameSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        EnqueueResult = (QdjEnqueueResult)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
        CurBlen = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        FltBlen = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        NumUFlow = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        NumRcvd = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
