namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// The OnDeviceSetLogConfigurationResponseFailure message indicates one or more invalid
    /// Log configuration items.
    /// <p>This message is extracted from the MTSI message chain, located in the Application
    /// Layer.</p>
    /// <p>- SignalingType:OnDevice</p>
    /// <p>- Modes:all</p>
    /// <p>- FormatType:Binary</p>
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Set Log Configuration Failure")]
    [MessageAttribute(MessageIdentity.OnDeviceSetLogConfigurationResponseFailure)]
    [MessagePathAttribute("Mode Reports;OnDevice;Mtsi")]
    [ParentMessageAttribute(new byte[] {
                26,
                3}, typeof(OnDeviceMtsiMessage))]
    public class OnDeviceSetLogConfigurationResponseFailure : OnDeviceMtsiMessage
    {
        
        private ReadOnlyCollection<LogItemsArrayElement> m_logItemsArray;
        
        private ushort m_numberOfLogItems;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetLogConfigurationResponseFailure));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetLogConfigurationResponseFailure(identity, data);
        }
        
        protected OnDeviceSetLogConfigurationResponseFailure(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// Indicates how many log items contexts are obtained.
        /// </summary>
        public ushort NumberOfLogItems
        {
            get
            {
                return this.m_numberOfLogItems;
            }
            internal set
            {
                this.m_numberOfLogItems = value;
            }
        }
        
        /// <summary>
        /// Repeated element containing an invalid Log configuration item.
        /// </summary>
        public ReadOnlyCollection<LogItemsArrayElement> LogItemsArray
        {
            get
            {
                if ((this.m_logItemsArray == null))
                {
                    this.m_logItemsArray = new ReadOnlyCollection<LogItemsArrayElement>(new System.Collections.Generic.List<LogItemsArrayElement>());
                }
                return this.m_logItemsArray;
            }
            internal set
            {
                this.m_logItemsArray = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumberOfLogItems = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            System.Collections.Generic.List<LogItemsArrayElement> logItemsArrayList = new System.Collections.Generic.List<LogItemsArrayElement>();
            while ((cursor.BitsLeft > 0))
            {
                LogItemsArrayElement decodedMessage = new LogItemsArrayElement();
                decodedMessage.Decode(frame, cursor, context);
                logItemsArrayList.Add(decodedMessage);
            }
            this.LogItemsArray = new ReadOnlyCollection<LogItemsArrayElement>(logItemsArrayList);
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class LogItemsArrayElement
        {
            
            private LogItem m_logItem;
            
            private MtsiLogConfigurationStatus m_status;
            
            /// <summary>
            /// Log Item.
            /// </summary>
            public LogItem LogItem
            {
                get
                {
                    return this.m_logItem;
                }
                internal set
                {
                    this.m_logItem = value;
                }
            }
            
            /// <summary>
            /// Status associated with invalid Log configuration item.<p> Bit 0 and 1 indicate if the
            /// power on default value for the Log configuration item is used.</p>
            /// </summary>
            public MtsiLogConfigurationStatus Status
            {
                get
                {
                    return this.m_status;
                }
                internal set
                {
                    this.m_status = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int logItemInt = ((int)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, (ushort)(16))));
                this.LogItem = ((LogItem)(logItemInt));
                int statusInt = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(8))));
                this.Status = ((MtsiLogConfigurationStatus)(statusInt));
            }
        }
    }
}
