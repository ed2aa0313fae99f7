namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute(MessageIdentity.LGLteHandoverHistory)]
    [ParentMessageAttribute(46189, typeof(LGLogMessage))]
    [DisplayName("LTE Handover History")]
    public class LGLteHandoverHistory : LGLogMessage
    {
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteHandoverHistory));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteHandoverHistory(identity, data);
        }
        
        protected LGLteHandoverHistory(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
    
        private ushort m_sourceCellPhysicalIdentity;
        public ushort SourceCellPhysicalIdentity
        {
            get
            {
                return this.m_sourceCellPhysicalIdentity;
            }
            internal set
            {
                this.m_sourceCellPhysicalIdentity = value;
            }
        }
    
        private ushort m_targetCellPhysicalIdentity;
        public ushort TargetCellPhysicalIdentity
        {
            get
            {
                return this.m_targetCellPhysicalIdentity;
            }
            internal set
            {
                this.m_targetCellPhysicalIdentity = value;
            }
        }
    
        private ushort m_handoverDelay;
        public ushort HandoverDelay
        {
            get
            {
                return this.m_handoverDelay;
            }
            internal set
            {
                this.m_handoverDelay = value;
            }
        }
    
        private HandoverResult m_result;
        public HandoverResult Result
        {
            get
            {
                return this.m_result;
            }
            internal set
            {
                this.m_result = value;
            }
        }
    
        private HandoverType m_handoverType;
        public HandoverType HandoverType
        {
            get
            {
                return this.m_handoverType;
            }
            internal set
            {
                this.m_handoverType = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.SourceCellPhysicalIdentity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.TargetCellPhysicalIdentity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.HandoverDelay = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Result = ((global::NORRIRA.Decoder.Messages.LG.HandoverResult)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16)));
            this.HandoverType = ((global::NORRIRA.Decoder.Messages.LG.HandoverType)(DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32)));
            return;
        }
    }
}
