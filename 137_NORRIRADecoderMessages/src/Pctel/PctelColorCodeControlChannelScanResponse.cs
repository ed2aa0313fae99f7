namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [DisplayName("Color Code And Control Channel Scan Response")]
    [MessagePath("Mode Reports;PCTEL;GSM")]
    [ParentMessage(new ushort[] { 0x202, 0 }, typeof(PctelMessage))]
    [Message((MessageIdentity) 0x8500)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PctelColorCodeControlChannelScanResponse : PctelMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelColorCodeControlChannelScanResponse));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelColorCodeControlChannelScanResponse(identity, data);
        }

        protected PctelColorCodeControlChannelScanResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        // Attributes
        public ushort Status
        {
            get { return m_status; }
            internal set { m_status = value; }
        }
        public TagCORRECT OptionalCORRECT
        {
            get { return m_optionalCorrect; }
            internal set { m_optionalCorrect = value; }
        }
        
        // Operations
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Status = (ushort) DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.Status == 0) || ((this.Status > 0x7f) && (this.Status < 0x100)))
            {
                TagCORRECT correct = new TagCORRECT();
                correct.Decode(frame, cursor, context);
                this.OptionalCORRECT = correct;
            }
        }
        
        // Fields
        private ushort m_status;
        private TagCORRECT m_optionalCorrect;

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCORRECT
        {
            // Public Constructors
            public TagCORRECT()
            {
            }
            
            // Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.ScanListNumber = (byte) DataBitConverter.ToByteLittleEndian((byte[]) frame.Data, cursor);
                this.OutPutMode = (byte) DataBitConverter.ToByteLittleEndian((byte[]) frame.Data, cursor);
                this.NumbChannels = (ushort) DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.NumbRemaining = (ushort) DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            
            // Attributes
            public byte ScanListNumber
            {
                get { return m_scanListNumber; }
                internal set { m_scanListNumber = value; }
            }
            public byte OutPutMode
            {
                get { return m_outPutMode; }
                internal set { m_outPutMode = value; }
            }
            public ushort NumbChannels
            {
                get { return m_numbChannels; }
                internal set
                {
                    m_numbChannels = value;
                }
            }
            public ushort NumbRemaining
            {
                get { return m_numbRemaining; }
                internal set
                {
                    m_numbRemaining = value;
                }
            }
            
            // Fields
            private byte m_scanListNumber;
            private byte m_outPutMode;
            private ushort m_numbChannels;
            private ushort m_numbRemaining;
        }
    }
}
