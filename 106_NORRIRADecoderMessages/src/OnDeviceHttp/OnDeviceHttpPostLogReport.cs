namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// Report of the HTTP POST log file  
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.HttpPostLogReport)]
    [System.ComponentModel.DisplayName("HTTP Post Log Report")]
    [MessagePath("Mode Reports;OnDevice;HTTP")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] {
            32,
            4}, typeof(OnDeviceHttp.OnDeviceHttpMessage))]
    public class OnDeviceHttpPostLogReport : OnDeviceHttpMessage
    {
        
        private long id;
        
        private DownloadStatus uploadStatus;
        
        private long totalBytes;
        
        private long uploadTimeMs;
        
        private byte reasonLength;
        
        private IeUtf8StringNullTerminated optionalReason;
        
        private HttpServiceErrorCause httpServiceErrorCause;
        
        /// 
        /// <summary>
        /// Create and initialize an instance of 'OnDeviceHttpPostLogReport'
        /// </summary>
        /// <param name="manager">An instance of the Hierarchy Manager</param>
        /// <param name="cursor">A Cursor object</param>
        /// <param name="data">The data frame</param>
        /// <param name="context">The decoder context</param>
        ///
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpPostLogReport));
        }
        
        /// 
        /// <summary>
        /// Create a new instance of this message
        /// </summary>
        /// <param name="identity">The identity of this message</param>
        /// <param name="data">The message frame containing the data</param>
        ///
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Call constructor
            return new OnDeviceHttpPostLogReport(identity, data);
        }
        
        protected OnDeviceHttpPostLogReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// 
        /// <summary>
        /// Session Id
        /// </summary>
        public long Id
        {
            get
            {
                return this.id;
            }
            internal set
            {
                this.id = value;
            }
        }
        
        /// 
        /// <summary>
        /// Upload Status
        /// </summary>
        public DownloadStatus UploadStatus
        {
            get
            {
                return this.uploadStatus;
            }
            internal set
            {
                this.uploadStatus = value;
            }
        }
        
        /// 
        /// <summary>
        /// Total bytes
        /// </summary>
        public long TotalBytes
        {
            get
            {
                return this.totalBytes;
            }
            internal set
            {
                this.totalBytes = value;
            }
        }
        
        /// 
        /// <summary>
        /// Upload time in ms
        /// </summary>
        public long UploadTimeMs
        {
            get
            {
                return this.uploadTimeMs;
            }
            internal set
            {
                this.uploadTimeMs = value;
            }
        }
        
        /// 
        /// <summary>
        /// Length of reason
        /// </summary>
        public byte ReasonLength
        {
            get
            {
                return this.reasonLength;
            }
            internal set
            {
                this.reasonLength = value;
            }
        }
        
        /// 
        /// <summary>
        /// Reason
        /// </summary>
        public IeUtf8StringNullTerminated OptionalReason
        {
            get
            {
                return this.optionalReason;
            }
            internal set
            {
                this.optionalReason = value;
            }
        }
        
        /// 
        /// <summary>
        /// Http Service Error Cause
        /// </summary>
        public HttpServiceErrorCause HttpServiceErrorCause
        {
            get
            {
                return this.httpServiceErrorCause;
            }
            internal set
            {
                this.httpServiceErrorCause = value;
            }
        }
        
        /// 
        /// <summary>
        /// Decode HttpPostLogReport message from a Frame
        /// </summary>
        /// <param name="frame">A frame containing the message</param>
        /// <param name="cursor">A Cursor object</param>
        ///
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode base
            base.DecodeMessage(frame, cursor, context);

            // Decode fields
            this.Id = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
            this.UploadStatus = (DownloadStatus)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.TotalBytes = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
            this.UploadTimeMs = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
            this.ReasonLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Decode optional reason
            if (this.ReasonLength > 0)
            {
                IeUtf8StringNullTerminated reason = new IeUtf8StringNullTerminated();
                reason.Decode(frame, cursor, context);
                this.OptionalReason = reason;
            }

            this.HttpServiceErrorCause = (HttpServiceErrorCause)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

        }
        

    }
}
