namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Business;
    
    
    /// <summary>
    /// Pctel Requested Error Message Response Message
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Requested Error Message Response")]
    [MessageAttribute(MessageIdentity.PctelRequestedErrorMessageResponse)]
    [ParentMessage(new ushort[] {
                1,
                0}, typeof(PctelMessage))]
    public class PctelRequestedErrorMessageResponse : PctelMessage
    {
        private PctelStatus _Status;
        
        private ushort _ErrorIndex;
        
        private ushort _Length;
        
        private IeAsciiString_8bit _ErrorMessage;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelRequestedErrorMessageResponse));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelRequestedErrorMessageResponse(identity, data);
        }
        
        #region Constructors
        
        protected PctelRequestedErrorMessageResponse(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }

        #endregion
        
        /// <summary>
        /// PctelStatus
        /// </summary>
        public PctelStatus Status
        {
            get { return this._Status; }
            internal set { this._Status = value; }
        }
        
        /// <summary>
        /// Error Index
        /// </summary>
        public ushort ErrorIndex
        {
            get { return this._ErrorIndex; }
            internal set { this._ErrorIndex = value; }
        }
        
        /// <summary>
        /// Length
        /// </summary>
        public ushort Length
        {
            get { return this._Length; }
            internal set { this._Length = value; }
        }
        
        /// <summary>
        /// Error Message
        /// </summary>
        public IeAsciiString_8bit ErrorMessage
        {
            get { return this._ErrorMessage; }
            internal set { this._ErrorMessage = value; }
        }
        
        /// <summary>
        /// Parse the message bytes into corresponding message fields
        /// </summary>
        /// <param name="frame">Binary Frame</param>
        /// <param name="cursor">Offset within Frame at which to decode</param>
        /// <param name="context">Decoding Context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Status = ((PctelStatus)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16)));
            this.ErrorIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeAsciiString_8bit ieErrorMessage = new IeAsciiString_8bit();
            ieErrorMessage.Decode(frame, cursor, context, this.Length);
            this.ErrorMessage = ieErrorMessage;
        }
    }
    
    /// <summary>
    /// Pctel Requested EX Inquiry Message Request Message
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Requested EX Inquiry Message Request")]
    [MessageAttribute(MessageIdentity.PctelRequestedExInquiryMessageRequest)]
    [ParentMessage(new ushort[] {
                4,
                1}, typeof(PctelMessage))]
    public class PctelRequestedExInquiryMessageRequest : PctelMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelRequestedExInquiryMessageRequest));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelRequestedExInquiryMessageRequest(identity, data);
        }
        
        #region Constructors
        
        protected PctelRequestedExInquiryMessageRequest(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }

        #endregion
        
        /// <summary>
        /// Parse the message bytes into corresponding message fields
        /// </summary>
        /// <param name="frame">Binary Frame</param>
        /// <param name="cursor">Offset within Frame at which to decode</param>
        /// <param name="context">Decoding Context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    
    /// <summary>
    /// Pctel Unsolicited Error Message Response Message
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Unsolicited Error Message Response")]
    [MessageAttribute(MessageIdentity.PctelUnsolicitedErrorMessageResponse)]
    [ParentMessage(new ushort[] {
                4097,
                1}, typeof(PctelMessage))]
    public class PctelUnsolicitedErrorMessageResponse : PctelMessage
    {
        private PctelStatus _Status;
        
        private ushort _ErrorIndex;
        
        private ushort _Length;
        
        private IeAsciiString_8bit _ErrorMessage;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelUnsolicitedErrorMessageResponse));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelUnsolicitedErrorMessageResponse(identity, data);
        }
        
        #region Constructors
        
        protected PctelUnsolicitedErrorMessageResponse(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }

        #endregion
        
        /// <summary>
        /// PctelStatus
        /// </summary>
        public PctelStatus Status
        {
            get { return this._Status; }
            internal set { this._Status = value; }
        }
        
        /// <summary>
        /// Error Index
        /// </summary>
        public ushort ErrorIndex
        {
            get { return this._ErrorIndex; }
            internal set { this._ErrorIndex = value; }
        }
        
        /// <summary>
        /// Length
        /// </summary>
        public ushort Length
        {
            get { return this._Length; }
            internal set { this._Length = value; }
        }
        
        /// <summary>
        /// Error Message
        /// </summary>
        public IeAsciiString_8bit ErrorMessage
        {
            get { return this._ErrorMessage; }
            internal set { this._ErrorMessage = value; }
        }
        
        /// <summary>
        /// Parse the message bytes into corresponding message fields
        /// </summary>
        /// <param name="frame">Binary Frame</param>
        /// <param name="cursor">Offset within Frame at which to decode</param>
        /// <param name="context">Decoding Context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Status = ((PctelStatus)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16)));
            this.ErrorIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeAsciiString_8bit ieErrorMessage = new IeAsciiString_8bit();
            ieErrorMessage.Decode(frame, cursor, context, this.Length);
            this.ErrorMessage = ieErrorMessage;
        }
    }
    
    /// <summary>
    /// Pctel RSSI Scan Message Message
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RSSI Scan Message")]
    [MessageAttribute(MessageIdentity.PctelRssiScanMessage)]
    [ParentMessage(new ushort[] {
                513,
                0}, typeof(PctelMessage))]
    public class PctelRssiScanMessage : PctelMessage
    {
        private PctelStatus _Status;
        private TagCORRECT _OptionalCORRECT;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelRssiScanMessage));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelRssiScanMessage(identity, data);
        }
        
        #region Constructors
        
        protected PctelRssiScanMessage(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }

        #endregion
        
        /// <summary>
        /// PctelStatus
        /// </summary>
        public PctelStatus Status
        {
            get { return this._Status; }
            internal set { this._Status = value; }
        }
        
        public TagCORRECT OptionalCORRECT
        {
            get { return this._OptionalCORRECT; }
            internal set { this._OptionalCORRECT = value; }
        }
        
        /// <summary>
        /// Parse the message bytes into corresponding message fields
        /// </summary>
        /// <param name="frame">Binary Frame</param>
        /// <param name="cursor">Offset within Frame at which to decode</param>
        /// <param name="context">Decoding Context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Status = ((PctelStatus)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16)));
            if (((((int)this.Status == 0) 
                        || (((int)this.Status > 127) 
                        && ((int)this.Status < 256)))))
            {
                // Decode optional CORRECT
                TagCORRECT optionalCORRECT = new TagCORRECT();
                optionalCORRECT.Decode(frame, cursor, context);
                this.OptionalCORRECT = optionalCORRECT;
            }
        }
        
        /// <summary>
        /// CORRECT
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCORRECT
        {
            private byte _ScanNumber;
            private byte _OutPutMode;
            private ushort _NumbChans;
            private ushort _NumbRemaining;
            
            /// <summary>
            /// Scan Number
            /// </summary>
            public byte ScanNumber
            {
                get { return this._ScanNumber; }
                internal set { this._ScanNumber = value; }
            }
            
            /// <summary>
            /// Output Source
            /// </summary>
            public byte OutPutMode
            {
                get { return this._OutPutMode; }
                internal set { this._OutPutMode = value; }
            }
            
            /// <summary>
            /// Number of Chans Returned
            /// </summary>
            public ushort NumbChans
            {
                get { return this._NumbChans; }
                internal set { this._NumbChans = value; }
            }
            
            /// <summary>
            /// Number of Chans remaining
            /// </summary>
            public ushort NumbRemaining
            {
                get { return this._NumbRemaining; }
                internal set { this._NumbRemaining = value; }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.ScanNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                this.OutPutMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                this.NumbChans = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.NumbRemaining = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
    
    /// <summary>
    /// Pctel Spectrum Analysis Message Message
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Spectrum Analysis Message")]
    [MessageAttribute(MessageIdentity.PctelSpectrumAnalysisMessage)]
    [ParentMessage(new ushort[] {
                515,
                0}, typeof(PctelMessage))]
    public class PctelSpectrumAnalysisMessage : PctelMessage
    {
        private PctelStatus _Status;
        private TagCORRECT _OptionalCORRECT;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelSpectrumAnalysisMessage));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelSpectrumAnalysisMessage(identity, data);
        }
        
        #region Constructors
        
        protected PctelSpectrumAnalysisMessage(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }

        #endregion
        
        /// <summary>
        /// PctelStatus
        /// </summary>
        public PctelStatus Status
        {
            get { return this._Status; }
            internal set { this._Status = value; }
        }
        
        public TagCORRECT OptionalCORRECT
        {
            get { return this._OptionalCORRECT; }
            internal set { this._OptionalCORRECT = value; }
        }
        
        /// <summary>
        /// Parse the message bytes into corresponding message fields
        /// </summary>
        /// <param name="frame">Binary Frame</param>
        /// <param name="cursor">Offset within Frame at which to decode</param>
        /// <param name="context">Decoding Context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Status = ((PctelStatus)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16)));
            if (((((int)this.Status == 0) 
                        || (((int)this.Status > 127) 
                        && ((int)this.Status < 256)))))
            {
                // Decode optional CORRECT
                TagCORRECT optionalCORRECT = new TagCORRECT();
                optionalCORRECT.Decode(frame, cursor, context);
                this.OptionalCORRECT = optionalCORRECT;
            }
        }
        
        /// <summary>
        /// CORRECT
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCORRECT
        {
            private ushort _ScanNumber;
            private ushort _NumbPoints;
            private ushort _NumbRemaining;
            
            /// <summary>
            /// Scan Number
            /// </summary>
            public ushort ScanNumber
            {
                get { return this._ScanNumber; }
                internal set { this._ScanNumber = value; }
            }
            
            /// <summary>
            /// Number of Points Returned
            /// </summary>
            public ushort NumbPoints
            {
                get { return this._NumbPoints; }
                internal set { this._NumbPoints = value; }
            }
            
            /// <summary>
            /// Number of Points remaining
            /// </summary>
            public ushort NumbRemaining
            {
                get { return this._NumbRemaining; }
                internal set { this._NumbRemaining = value; }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.NumbPoints = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.NumbRemaining = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
