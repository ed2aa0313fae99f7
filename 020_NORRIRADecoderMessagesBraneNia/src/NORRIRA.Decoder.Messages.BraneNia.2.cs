namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    /// <summary>Defintion of the WLAN State message for the BraneNiaDecoding device</summary>
    [MessageAttribute(MessageIdentity.UasWlanState)]
    [ParentMessageAttribute(1044,typeof(TvpMessage))]
    [DisplayNameAttribute("WLAN State")]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class UasWlanState : TvpMessage
    {
        /// <summary>Identification of the WLAN State message for the BraneNiaDecoding device</summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(UasWlanState));
        }
        
        /// <summary>Factory method for the interpreted WLAN State message for the BraneNiaDecoding device</summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new UasWlanState(identity, data);
        }
        
        /// <summary>class constructor</summary>
        protected UasWlanState(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        private byte iei;
        
        /// <summary>
        ///   Get the property iei from the WLAN State message. See <see cref="Iei"/> for more details. <see cref="Iei"/>. 
        ///   Gets the Information Element Identifier (IEI) for this tagged-value format IE. 
        /// </summary>
        public byte Iei
        {
            get
            {
                return this.iei;
            }

            internal set
            {
                this.iei = value;
            }
        }

        private byte ieiLength;
        
        /// <summary>
        ///   Get the property ieiLength from the WLAN State message. See <see cref="IeiLength"/> for more details. <see cref="IeiLength"/>. 
        ///   Gets the length, in bytes, of this tagged-value format IE. 
        /// </summary>
        public byte IeiLength
        {
            get
            {
                return this.ieiLength;
            }

            internal set
            {
                this.ieiLength = value;
            }
        }

        private byte state;
        
        /// <summary>
        ///   Get the property state from the WLAN State message. See <see cref="State"/> for more details. <see cref="State"/>. 
        /// </summary>
        public byte State
        {
            get
            {
                return this.state;
            }

            internal set
            {
                this.state = value;
            }
        }

        /// <summary>Decoding method for the WLAN State message for the BraneNiaDecoding device</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.Iei > 0))
            {
                context.AddRangeFaultWarning(@"Information element should be specified in the extension file", this.Iei, @"Information element was found in the original file but not specified in the extension file.", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.IeiLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.State = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    
    /// <summary>Defintion of the WLAN Control Event message for the BraneNiaDecoding device</summary>
    [MessageAttribute(MessageIdentity.UasWlanControlEvent)]
    [ParentMessageAttribute(1041,typeof(TvpMessage))]
    [DisplayNameAttribute("WLAN Control Event")]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class UasWlanControlEvent : TvpMessage
    {
        /// <summary>Identification of the WLAN Control Event message for the BraneNiaDecoding device</summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(UasWlanControlEvent));
        }
        
        /// <summary>Factory method for the interpreted WLAN Control Event message for the BraneNiaDecoding device</summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new UasWlanControlEvent(identity, data);
        }
        
        /// <summary>class constructor</summary>
        protected UasWlanControlEvent(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        private byte iei;
        
        /// <summary>
        ///   Get the property iei from the WLAN Control Event message. See <see cref="Iei"/> for more details. <see cref="Iei"/>. 
        ///   Gets the Information Element Identifier (IEI) for this tagged-value format IE. 
        /// </summary>
        public byte Iei
        {
            get
            {
                return this.iei;
            }

            internal set
            {
                this.iei = value;
            }
        }

        private byte ieiLength;
        
        /// <summary>
        ///   Get the property ieiLength from the WLAN Control Event message. See <see cref="IeiLength"/> for more details. <see cref="IeiLength"/>. 
        ///   Gets the length, in bytes, of this tagged-value format IE. 
        /// </summary>
        public byte IeiLength
        {
            get
            {
                return this.ieiLength;
            }

            internal set
            {
                this.ieiLength = value;
            }
        }

        private byte eventId;
        
        /// <summary>
        ///   Get the property eventId from the WLAN Control Event message. See <see cref="EventId"/> for more details. <see cref="EventId"/>. 
        /// </summary>
        public byte EventId
        {
            get
            {
                return this.eventId;
            }

            internal set
            {
                this.eventId = value;
            }
        }

        private byte response;
        
        /// <summary>
        ///   Get the property response from the WLAN Control Event message. See <see cref="Response"/> for more details. <see cref="Response"/>. 
        /// </summary>
        public byte Response
        {
            get
            {
                return this.response;
            }

            internal set
            {
                this.response = value;
            }
        }

        private byte reason;
        
        /// <summary>
        ///   Get the property reason from the WLAN Control Event message. See <see cref="Reason"/> for more details. <see cref="Reason"/>. 
        /// </summary>
        public byte Reason
        {
            get
            {
                return this.reason;
            }

            internal set
            {
                this.reason = value;
            }
        }

        /// <summary>Decoding method for the WLAN Control Event message for the BraneNiaDecoding device</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.Iei > 0))
            {
                context.AddRangeFaultWarning(@"Information element should be specified in the extension file", this.Iei, @"Information element was found in the original file but not specified in the extension file.", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.IeiLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EventId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Response = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Reason = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    
    /// <summary>Defintion of the WLAN Configuration message for the BraneNiaDecoding device</summary>
    [MessageAttribute(MessageIdentity.UasWlanConfiguration)]
    [ParentMessageAttribute(1042,typeof(TvpMessage))]
    [DisplayNameAttribute("WLAN Configuration")]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class UasWlanConfiguration : TvpMessage
    {
        /// <summary>Identification of the WLAN Configuration message for the BraneNiaDecoding device</summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(UasWlanConfiguration));
        }
        
        /// <summary>Factory method for the interpreted WLAN Configuration message for the BraneNiaDecoding device</summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new UasWlanConfiguration(identity, data);
        }
        
        /// <summary>class constructor</summary>
        protected UasWlanConfiguration(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        private byte iei;
        
        /// <summary>
        ///   Get the property iei from the WLAN Configuration message. See <see cref="Iei"/> for more details. <see cref="Iei"/>. 
        ///   Gets the Information Element Identifier (IEI) for this tagged-value format IE. 
        /// </summary>
        public byte Iei
        {
            get
            {
                return this.iei;
            }

            internal set
            {
                this.iei = value;
            }
        }

        private byte ieiLength;
        
        /// <summary>
        ///   Get the property ieiLength from the WLAN Configuration message. See <see cref="IeiLength"/> for more details. <see cref="IeiLength"/>. 
        ///   Gets the length, in bytes, of this tagged-value format IE. 
        /// </summary>
        public byte IeiLength
        {
            get
            {
                return this.ieiLength;
            }

            internal set
            {
                this.ieiLength = value;
            }
        }
        private ReadOnlyCollection<byte> m_message;
        
        /// <summary>
        ///   Get the property message from the WLAN Configuration message. See <see cref="Message"/> for more details. <see cref="Message"/>. 
        /// </summary>
        public ReadOnlyCollection<byte> Message
        {
            get
            {
                if ((this.m_message == null))
                {
                    this.m_message = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_message;
            }

            internal set
            {
                this.m_message = value;
            }
        }

        /// <summary>Decoding method for the WLAN Configuration message for the BraneNiaDecoding device</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.IeiLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<byte> message = new List<byte>();
            for (; (cursor.BitsLeft > 7); )
            {
                message.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            Message = new ReadOnlyCollection<byte>(message);
        }
    }
    
    /// <summary>Defintion of the WLAN Scan Report message for the BraneNiaDecoding device</summary>
    [MessageAttribute(MessageIdentity.UasWlanScanReport)]
    [ParentMessageAttribute(1043,typeof(TvpMessage))]
    [DisplayNameAttribute("WLAN Scan Report")]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class UasWlanScanReport : TvpMessage
    {
        /// <summary>Identification of the WLAN Scan Report message for the BraneNiaDecoding device</summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(UasWlanScanReport));
        }
        
        /// <summary>Factory method for the interpreted WLAN Scan Report message for the BraneNiaDecoding device</summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new UasWlanScanReport(identity, data);
        }
        
        /// <summary>class constructor</summary>
        protected UasWlanScanReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        private ReadOnlyCollection<ContentsElement> m_contents;
        
        /// <summary>
        ///   Get the property contents from the WLAN Scan Report message. See <see cref="Contents"/> for more details. <see cref="Contents"/>. 
        /// </summary>
        public ReadOnlyCollection<ContentsElement> Contents
        {
            get
            {
                if ((this.m_contents == null))
                {
                    this.m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
                }
                return this.m_contents;
            }

            internal set
            {
                this.m_contents = value;
            }
        }

        /// <summary>Decoding method for the WLAN Scan Report message for the BraneNiaDecoding device</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<ContentsElement> contents = new List<ContentsElement>(15);
            int j;
            for (j = 0; ((j 
                        < 15) 
                        && (cursor.BitsLeft > 15)); j = (j + 1))
            {
                ContentsElement contentsElement = new ContentsElement();
                contentsElement.Decode(frame, cursor, context);
                contents.Add(contentsElement);
            }
            this.Contents = new ReadOnlyCollection<ContentsElement>(contents);
        }

        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
        public class ContentsElement
        {
            private byte iei;
            
            /// <summary>
            ///   Get the property iei from the WLAN Scan Report message. See <see cref="Iei"/> for more details. <see cref="Iei"/>. 
            ///   Gets the Information Element Identifier (IEI) for this tagged-value format IE. 
            /// </summary>
            public byte Iei
            {
                get
                {
                    return this.iei;
                }
                
                internal set
                {
                    this.iei = value;
                }
            }
            private IeWlanCellScanInformation currentCellScanInfo;
            
            /// <summary>
            ///   Get the property scanInfo from the WLAN Scan Report message. See <see cref="OptionalscanInfo"/> for more details. 
            ///   <see cref="OptionalscanInfo"/>. 
            /// </summary>
            public IeWlanCellScanInformation OptionalscanInfo
            {
                get
                {
                    return this.currentCellScanInfo;
                }
                
                internal set
                {
                    this.currentCellScanInfo = value;
                }
            }
            private IeWlanWpsInformationElements opWpsInfo;
            
            /// <summary>
            ///   Get the property wpsInfo from the WLAN Scan Report message. See <see cref="OptionalwpsInfo"/> for more details. 
            ///   <see cref="OptionalwpsInfo"/>. 
            /// </summary>
            public IeWlanWpsInformationElements OptionalwpsInfo
            {
                get
                {
                    return this.opWpsInfo;
                }
                
                internal set
                {
                    this.opWpsInfo = value;
                }
            }
            private IeWlanSupportedRateSet rateSet;
            
            /// <summary>
            ///   Get the property rateSet from the WLAN Scan Report message. See <see cref="OptionalrateSet"/> for more details. 
            ///   <see cref="OptionalrateSet"/>. 
            /// </summary>
            public IeWlanSupportedRateSet OptionalrateSet
            {
                get
                {
                    return this.rateSet;
                }
                
                internal set
                {
                    this.rateSet = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((this.Iei > 0))
                {
                    context.AddRangeFaultWarning(@"Information element should be specified in the extension file", this.Iei, @"Information element was found in the original file but not specified in the extension file.", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
                if ((this.Iei == 0))
                {
                    IeWlanCellScanInformation scanInfo;
                    scanInfo = new IeWlanCellScanInformation();
                    scanInfo.Decode(frame, cursor, context);
                    this.OptionalscanInfo = scanInfo;
                    bool decodingDone = false;
                    for (; (decodingDone == false); )
                    {
                        if (((this.OptionalwpsInfo == null) 
                                    && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x01)))
                        {
                            IeWlanWpsInformationElements wpsInfo;
                            wpsInfo = new IeWlanWpsInformationElements();
                            wpsInfo.Decode(frame, cursor, context);
                            this.OptionalwpsInfo = wpsInfo;
                            continue;
                        }
                        if (((this.OptionalrateSet == null) 
                                    && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x02)))
                        {
                            IeWlanSupportedRateSet rateSet;
                            rateSet = new IeWlanSupportedRateSet();
                            rateSet.Decode(frame, cursor, context);
                            this.OptionalrateSet = rateSet;
                            continue;
                        }
                        decodingDone = true;
                    }
                }
            }
        }
    }
    
    /// <summary>Voice data extension information</summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeVoiceDataExtension
    {
        private ushort counter;
        
        /// <summary>
        ///   Get the property counter from the IeVoiceDataExtension. See <see cref="Counter"/> for more details. 
        ///   <see cref="Counter"/>. 
        /// </summary>
        public ushort Counter
        {
            get
            {
                return this.counter;
            }
            
            internal set
            {
                this.counter = value;
            }
        }
        private ushort checksum;
        
        /// <summary>
        ///   Get the property checksum from the IeVoiceDataExtension. See <see cref="Checksum"/> for more details. 
        ///   <see cref="Checksum"/>. 
        /// </summary>
        public ushort Checksum
        {
            get
            {
                return this.checksum;
            }
            
            internal set
            {
                this.checksum = value;
            }
        }
        private bool isChecksumOk;
        
        /// <summary>
        ///   Get the property isChecksumOk from the IeVoiceDataExtension. See <see cref="IsChecksumOk"/> for more details. 
        ///   <see cref="IsChecksumOk"/>. 
        /// </summary>
        public bool IsChecksumOk
        {
            get
            {
                return this.isChecksumOk;
            }
            
            private set
            {
                this.isChecksumOk = value;
            }
        }

        /// <summary>Decoding method for the IeVoiceDataExtension</summary>
        public void Decode(ushort counter, ushort checksum, bool isChecksumOk)
        {
            this.Counter = counter;
            this.Checksum = checksum;
            this.IsChecksumOk = isChecksumOk;
        }
    }
    
    /// <summary>AMR-WB voice codec</summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeAMRWB
    {
        private ushort currentRate;
        
        /// <summary>
        ///   Get the property rate from the IeAMRWB. See <see cref="Rate"/> for more details. <see cref="Rate"/>. 
        ///   Bit rate. 
        /// </summary>
        public ushort Rate
        {
            get
            {
                return this.currentRate;
            }
            
            internal set
            {
                this.currentRate = value;
            }
        }

        /// <summary>Decoding method for the IeAMRWB</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Rate = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
    
    /// <summary>AMR voice codec</summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeAMRNB
    {
        private ushort rated;
        
        /// <summary>
        ///   Get the property rate from the IeAMRNB. See <see cref="Rate"/> for more details. <see cref="Rate"/>. 
        ///   Bit rate. 
        /// </summary>
        public ushort Rate
        {
            get
            {
                return this.rated;
            }
            
            internal set
            {
                this.rated = value;
            }
        }

        /// <summary>Decoding method for the IeAMRNB</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Rate = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
