using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)42921)]
    [DisplayName ("Ldata Handover Info Message")]
    [MessagePath("Debug;Quavilor")]
    [ParentMessage(new byte[] {2, 98}, typeof(QuavilorMessage))]
    public class QuavilorLdataHandoverInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;
        private double successRate;
        private double failRate;
        private uint cPlaneLatency;
        private uint uPlaneLatency;

        public override bool Internal
        {
            get { return true; }
        }

        protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (QuavilorLdataHandoverInfoMessage));
        }
        
        protected static Message CreateMessage (MessageIdentity identity, Frame data)
        {
            return new QuavilorLdataHandoverInfoMessage(identity, data);
        }

        protected QuavilorLdataHandoverInfoMessage (MessageIdentity identity, Frame data)
            : base (identity, data)
        {
        }

        public IeTimestamp Timestamp
        {
            get { return timestamp; }
            internal set { timestamp = value; }
        }

        public double SuccessRate
        {
            get { return successRate; }
            internal set { successRate = value; }
        }

        public double FailRate
        {
            get { return failRate; }
            internal set { failRate = value; }
        }

        public uint CPlaneLatency
        {
            get { return cPlaneLatency; }
            internal set { cPlaneLatency = value; }
        }

        public uint UPlaneLatency
        {
            get { return uPlaneLatency; }
            internal set { uPlaneLatency = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTimestamp ts = new IeTimestamp ();
            ts.Decode (frame, cursor, context);
            Timestamp = ts;

            Func<uint, double> convertSampleToPercentage = (x) => x / 100.0;
            SuccessRate = convertSampleToPercentage (DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor));

            Func<uint, double> rounding = (x) =>
                {
                    return x / 100.0;
                };
            FailRate = rounding (DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor));

            CPlaneLatency = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            UPlaneLatency = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)42802)]
    [DisplayName ("LTE PHY System Info Message")]
    [ParentMessage(new byte[] {2, 4}, typeof(QuavilorMessage))]
    public class QuavilorLphySystemInfoMessage : QuavilorMessage
    {
        IeTimestamp timestamp;

        TransmissionMode transmissionMode;
        PaIndex paIndex;
        PbIndex pbIndex;
        IeCqiFeedbackType cqiFeedbackType;
        IeCodebookSubset codebookSubsetRestriction;

        protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (QuavilorLphySystemInfoMessage));
        }

        protected static Message CreateMessage (MessageIdentity identity, Frame data)
        {
            return new QuavilorLphySystemInfoMessage(identity, data);
        }

        protected QuavilorLphySystemInfoMessage (MessageIdentity identity, Frame data)
            : base (identity, data)
        {
        }

        public IeTimestamp Timestamp
        {
            get { return timestamp; }
            internal set { timestamp = value; }
        }

        public TransmissionMode TransmissionMode
        {
            get { return transmissionMode; }
            internal set { transmissionMode = value; }
        }

        public PaIndex PaIndex
        {
            get { return paIndex; }
            internal set { paIndex = value; }
        }

        public PbIndex PbIndex
        {
            get { return pbIndex; }
            internal set { pbIndex = value; }
        }

        public IeCqiFeedbackType CqiFeedbackType
        {
            get { return cqiFeedbackType; }
            internal set { cqiFeedbackType = value; }
        }

        public IeCodebookSubset CodebookSubsetRestriction
        {
            get { return codebookSubsetRestriction; }
            internal set { codebookSubsetRestriction = value; }
        }

        protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage (frame, cursor, context);

            var ts = new IeTimestamp ();
            ts.Decode (frame, cursor, context);
            Timestamp = ts;

            this.TransmissionMode = (TransmissionMode) DataBitConverter.ToUInt64LittleEndian (frame.Data, cursor, 32);
            this.PaIndex = (PaIndex) DataBitConverter.ToUInt64LittleEndian (frame.Data, cursor, 32);
            this.PbIndex = (PbIndex) DataBitConverter.ToUInt64LittleEndian (frame.Data, cursor, 32);

            var cqiFeedbackType = new IeCqiFeedbackType ();
            cqiFeedbackType.Decode (frame, cursor, context);
            CqiFeedbackType = cqiFeedbackType;

            var codebookSubsetRestriction = new IeCodebookSubset ();
            codebookSubsetRestriction.Decode (frame, cursor, context);
            CodebookSubsetRestriction = codebookSubsetRestriction;
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)42832)]
    [DisplayName ("LTE RRC Serving Cell Info Message")]
    [ParentMessage(new byte[] {2, 80}, typeof(QuavilorMessage))]
    public class QuavilorLrrcServingCellInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;
        private uint cellId;
        private Band band;
        private IeQuavilorPlmnIdentity plmn;
        private ushort tac;

        protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (QuavilorLrrcServingCellInfoMessage));
        }
        
        protected static Message CreateMessage (MessageIdentity identity, Frame data)
        {
            return new QuavilorLrrcServingCellInfoMessage(identity, data);
        }

        protected QuavilorLrrcServingCellInfoMessage (MessageIdentity identity, Frame data)
            : base (identity, data)
        {
        }

        public IeTimestamp Timestamp
        {
            get { return timestamp; }
            internal set { timestamp = value; }
        }

        public uint CellId
        {
            get { return cellId; }
            internal set { cellId = value; }
        }

        public Band Band
        {
            get { return band; }
            internal set { band = value; }
        }
        
        public IeQuavilorPlmnIdentity Plmn
        {
            get { return plmn; }
            internal set { plmn = value; }
        }
        
        public ushort TAC
        {
            get { return tac; }
            internal set { tac = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            var ts = new IeTimestamp();
            ts.Decode(frame, cursor, context);
            Timestamp = ts;

            CellId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            var band = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 64);
            this.Band = (Band)band;
            var plmn = new IeQuavilorPlmnIdentity ();
            plmn.Decode(frame, cursor, context);
            Plmn = plmn;
            TAC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)42819)]
    [DisplayName ("LTE L2 Max HARQ Msg3 Tx Info Message")]
    [ParentMessage(new byte[] {2, 56}, typeof(QuavilorMessage))]
    public class QuavilorLl2MaxHarqMsg3TxInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;
        private byte maxHarqMsg3Tx;

        protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (QuavilorLl2MaxHarqMsg3TxInfoMessage));
        }
        
        protected static Message CreateMessage (MessageIdentity identity, Frame data)
        {
            return new QuavilorLl2MaxHarqMsg3TxInfoMessage(identity, data);
        }

        protected QuavilorLl2MaxHarqMsg3TxInfoMessage (MessageIdentity identity, Frame data)
            : base (identity, data)
        {
        }

        public IeTimestamp Timestamp
        {
            get { return timestamp; }
            internal set { timestamp = value; }
        }

        public byte MaxHarqMsg3Tx
        {
            get { return maxHarqMsg3Tx; }
            internal set { maxHarqMsg3Tx = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            var ts = new IeTimestamp();
            ts.Decode(frame, cursor, context);
            Timestamp = ts;
            MaxHarqMsg3Tx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (MaxHarqMsg3Tx < 1 || MaxHarqMsg3Tx > 8)
            {
                context.AddRangeFaultWarning("Max Harq Msg3 Tx", this.MaxHarqMsg3Tx, "[ 1 .. 8 ]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)42922)]
    [DisplayName ("Ldata Call Drop Info Message")]
    [MessagePath("Debug;Quavilor")]
    [ParentMessage(new byte[] {2, 99}, typeof(QuavilorMessage))]
    public class QuavilorLdataCallDropInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;
        private uint releaseCount;
        private uint abnormalReleaseCount;
        private uint callDropCount;

        public override bool Internal
        {
            get { return true; }
        }

        protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (QuavilorLdataCallDropInfoMessage));
        }
        
        protected static Message CreateMessage (MessageIdentity identity, Frame data)
        {
            return new QuavilorLdataCallDropInfoMessage(identity, data);
        }

        protected QuavilorLdataCallDropInfoMessage (MessageIdentity identity, Frame data)
            : base (identity, data)
        {
        }

        public IeTimestamp Timestamp
        {
            get { return timestamp; }
            internal set { timestamp = value; }
        }

        public uint ReleaseCount
        {
            get { return releaseCount; }
            internal set { releaseCount = value; }
        }

        public uint AbnormalReleaseCount
        {
            get { return abnormalReleaseCount; }
            internal set { abnormalReleaseCount = value; }
        }

        public uint CallDropCount
        {
            get { return callDropCount; }
            internal set { callDropCount = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            var ts = new IeTimestamp ();
            ts.Decode (frame, cursor, context);
            Timestamp = ts;

            ReleaseCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            AbnormalReleaseCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            CallDropCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
