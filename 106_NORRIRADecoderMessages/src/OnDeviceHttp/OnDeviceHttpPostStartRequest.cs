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
    /// HTTP POST Start Request
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.HttpPostStartRequest)]
    [System.ComponentModel.DisplayName("HTTP Post Start Request")]
    [MessagePath("Mode Reports;OnDevice;HTTP")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] {
            32,
            1}, typeof(OnDeviceHttp.OnDeviceHttpMessage))]
    public class OnDeviceHttpPostStartRequest : OnDeviceHttpMessage
    {
        
        private ushort urlLength;
        
        private IeUtf8StringNullTerminated optionalUrl;
        
        private ushort proxyUrlLength;
        
        private IeUtf8StringNullTerminated optionalProxyUrl;
        
        private uint blockSize;
        
        private uint amountOfDataToUpload;
        
        private uint time;
        
        /// 
        /// <summary>
        /// Create and initialize an instance of 'OnDeviceHttpPostStartRequest'
        /// </summary>
        /// <param name="manager">An instance of the Hierarchy Manager</param>
        /// <param name="cursor">A Cursor object</param>
        /// <param name="data">The data frame</param>
        /// <param name="context">The decoder context</param>
        ///
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpPostStartRequest));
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
            return new OnDeviceHttpPostStartRequest(identity, data);
        }
        
        protected OnDeviceHttpPostStartRequest(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// 
        /// <summary>
        /// Length of URL
        /// </summary>
        public ushort UrlLength
        {
            get
            {
                return this.urlLength;
            }
            internal set
            {
                this.urlLength = value;
            }
        }

        /// 
        /// <summary>
        /// URL
        /// </summary>
        public IeUtf8StringNullTerminated OptionalUrl
        {
            get
            {
                return this.optionalUrl;
            }
            internal set
            {
                this.optionalUrl = value;
            }
        }

        /// 
        /// <summary>
        /// Length of Proxy URL
        /// </summary>
        public ushort ProxyUrlLength
        {
            get
            {
                return this.proxyUrlLength;
            }
            internal set
            {
                this.proxyUrlLength = value;
            }
        }

        /// 
        /// <summary>
        /// Proxy URL
        /// </summary>
        public IeUtf8StringNullTerminated OptionalProxyUrl
        {
            get
            {
                return this.optionalProxyUrl;
            }
            internal set
            {
                this.optionalProxyUrl = value;
            }
        }
        
        /// 
        /// <summary>
        /// Block size in bytes
        /// </summary>
        public uint BlockSize
        {
            get
            {
                return this.blockSize;
            }
            internal set
            {
                this.blockSize = value;
            }
        }
        
        /// 
        /// <summary>
        /// Amount of data to upload, in bytes
        /// </summary>
        public uint AmountOfDataToUpload
        {
            get
            {
                return this.amountOfDataToUpload;
            }
            internal set
            {
                this.amountOfDataToUpload = value;
            }
        }
        
        /// 
        /// <summary>
        /// Timeout in seconds
        /// </summary>
        public uint Time
        {
            get
            {
                return this.time;
            }
            internal set
            {
                this.time = value;
            }
        }
        
        /// 
        /// <summary>
        /// Decode HttpPostStartRequestMessage message from a Frame
        /// </summary>
        /// <param name="frame">A frame containing the message</param>
        /// <param name="cursor">A Cursor object</param>
        ///
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode base
            base.DecodeMessage(frame, cursor, context);

            // Decode optional URL
            this.UrlLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.UrlLength > 0)
            {
                IeUtf8StringNullTerminated url = new IeUtf8StringNullTerminated();
                url.Decode(frame, cursor, context);
                this.OptionalUrl = url;
            }

            // Decode optional proxy URL
            this.ProxyUrlLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.ProxyUrlLength > 0)
            {
                IeUtf8StringNullTerminated proxyUrl = new IeUtf8StringNullTerminated();
                proxyUrl.Decode(frame, cursor, context);
                this.OptionalProxyUrl = proxyUrl;
            }

            // Decode transfer settings
            this.BlockSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.AmountOfDataToUpload = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Time = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

        }
        

    }
}
