namespace NORRIRA.Decoder.Messages.Tup
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    
    [System.Serializable]
    [System.ComponentModel.DisplayName("Transport Channel Status Report")]
    [ParentMessage(0, typeof(TupWcdmaModeReport))]
    [Message(MessageIdentity.TupWcdmaRrcTchStatusV)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TransportChannelStatusReport : TupWcdmaModeReport
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement> m_contents;
        
        private NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.TagDIR_UL dirUl;
        
        private NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.TagDIR_DL dirDl;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TransportChannelStatusReport));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TransportChannelStatusReport(identity, data);
        }
        
        protected TransportChannelStatusReport(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public TagDIR_UL OptionalDIR_UL
        {
            get
            {
                return this.dirUl;
            }
            internal set
            {
                this.dirUl = value;
            }
        }
        
        public TagDIR_DL OptionalDIR_DL
        {
            get
            {
                return this.dirDl;
            }
            internal set
            {
                this.dirDl = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement> Contents
        {
            get
            {
                if ((this.m_contents == null))
                {
                    this.m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<TransportChannelStatusReport.ContentsElement>(new System.Collections.Generic.List<ContentsElement>());
                }
                return this.m_contents;
            }
            internal set
            {
                this.m_contents = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if ((context.Direction == NORRIRA.DataModel.MessageDirection.Uplink))
            {
                TagDIR_UL tagVar = new TagDIR_UL();
                tagVar.Decode(frame, cursor, context);
                this.OptionalDIR_UL = tagVar;
            }
            else
            {
                if ((context.Direction == NORRIRA.DataModel.MessageDirection.Downlink))
                {
                    TagDIR_DL tagVar2 = new TagDIR_DL();
                    tagVar2.Decode(frame, cursor, context);
                    this.OptionalDIR_DL = tagVar2;
                }
            }
            System.Collections.Generic.List<ContentsElement> contents = new System.Collections.Generic.List<ContentsElement>(32);
            int num = 0;
            while ((cursor.BitsLeft > 0))
            {
                if ((num >= 32))
                {
                    break;
                }
                ContentsElement objectValue = new ContentsElement();
                objectValue.Decode(frame, cursor, context);
                contents.Add(objectValue);
                num = (num + 1);
            }
            this.Contents = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement>(contents);
        }
        
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDIR_UL
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
        
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDIR_DL
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
        
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement
        {
            private byte reportFormatValue;
            
            private NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement.TagTYPE1 type1;
            
            private NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement.TagTIME time;
            
            private NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement.TagDATA dataValue;
            
            private NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement.TagUNKNOWN unknown;
            
            public byte reportFormat
            {
                get
                {
                    return this.reportFormatValue;
                }
                internal set
                {
                    this.reportFormatValue = value;
                }
            }
            
            public TagTYPE1 OptionalTYPE1
            {
                get
                {
                    return this.type1;
                }
                internal set
                {
                    this.type1 = value;
                }
            }
            
            public TagTIME OptionalTIME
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
            
            public TagDATA OptionalDATA
            {
                get
                {
                    return this.dataValue;
                }
                internal set
                {
                    this.dataValue = value;
                }
            }
            
            public TagUNKNOWN OptionalUNKNOWN
            {
                get
                {
                    return this.unknown;
                }
                internal set
                {
                    this.unknown = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.reportFormat = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                byte reportFormat = this.reportFormat;
                if ((reportFormat == 1))
                {
                    TagTYPE1 tagVar = new TagTYPE1();
                    tagVar.Decode(frame, cursor, context);
                    this.OptionalTYPE1 = tagVar;
                }
                else
                {
                    if ((reportFormat == 2))
                    {
                        TagTIME tagVar2 = new TagTIME();
                        tagVar2.Decode(frame, cursor, context);
                        this.OptionalTIME = tagVar2;
                    }
                    else
                    {
                        if ((reportFormat == 3))
                        {
                            TagDATA tagVar3 = new TagDATA();
                            tagVar3.Decode(frame, cursor, context);
                            this.OptionalDATA = tagVar3;
                        }
                        else
                        {
                            TagUNKNOWN tagVar4 = new TagUNKNOWN();
                            tagVar4.Decode(frame, cursor, context);
                            this.OptionalUNKNOWN = tagVar4;
                        }
                    }
                }
            }
            
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagTYPE1
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement.TagTYPE1.TransportChannelsElement> m_transportChannels;
                
                private IeTupWcdmaTimeDiff measurementTimeValue;
                
                public IeTupWcdmaTimeDiff measurementTime
                {
                    get
                    {
                        return this.measurementTimeValue;
                    }
                    internal set
                    {
                        this.measurementTimeValue = value;
                    }
                }
                
                public System.Collections.ObjectModel.ReadOnlyCollection<TransportChannelsElement> TransportChannels
                {
                    get
                    {
                        if ((this.m_transportChannels == null))
                        {
                            this.m_transportChannels = new System.Collections.ObjectModel.ReadOnlyCollection<TransportChannelStatusReport.ContentsElement.TagTYPE1.TransportChannelsElement>(new System.Collections.Generic.List<TransportChannelsElement>());
                        }
                        return this.m_transportChannels;
                    }
                    internal set
                    {
                        this.m_transportChannels = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    IeTupWcdmaTimeDiff tupWcdmaTimeDiff;
                    tupWcdmaTimeDiff = new IeTupWcdmaTimeDiff();
                    tupWcdmaTimeDiff.Decode(frame, cursor, context);
                    this.measurementTime = tupWcdmaTimeDiff;
                    System.Collections.Generic.List<TransportChannelsElement> transportChannels = new System.Collections.Generic.List<TransportChannelsElement>(8);
                    for (int i = 0; (i < 8); i = (i + 1))
                    {
                        if ((cursor.BitsLeft <= 39))
                        {
                            break;
                        }
                        TransportChannelsElement objectValue = new TransportChannelsElement();
                        objectValue.Decode(frame, cursor, context);
                        transportChannels.Add(objectValue);
                    }
                    this.TransportChannels = new System.Collections.ObjectModel.ReadOnlyCollection<TransportChannelStatusReport.ContentsElement.TagTYPE1.TransportChannelsElement>(transportChannels);
                }
                
                [System.Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TransportChannelsElement
                {
                    private byte transportChannelIdValue;
                    private IeTransportChannelStatusType transportChannelTypeValue;
                    private uint nrOfBitsValue;
                    
                    public byte TransportChannelId
                    {
                        get
                        {
                            return this.transportChannelIdValue;
                        }
                        internal set
                        {
                            this.transportChannelIdValue = value;
                        }
                    }
                    
                    public IeTransportChannelStatusType TransportChannelType
                    {
                        get
                        {
                            return this.transportChannelTypeValue;
                        }
                        internal set
                        {
                            this.transportChannelTypeValue = value;
                        }
                    }
                    
                    public uint NrOfBits
                    {
                        get
                        {
                            return this.nrOfBitsValue;
                        }
                        internal set
                        {
                            this.nrOfBitsValue = value;
                        }
                    }
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this.TransportChannelId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        if ((this.TransportChannelId > 32))
                        {
                            context.AddRangeFaultWarning("Value", this.TransportChannelId, "32", cursor.BitPosition-8, cursor.BitPosition-1);
                        }
                        IeTransportChannelStatusType transportChannelStatusType;
                        transportChannelStatusType = new IeTransportChannelStatusType();
                        transportChannelStatusType.Decode(frame, cursor, context);
                        this.TransportChannelType = transportChannelStatusType;
                        this.NrOfBits = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
                    }
                }
            }
            
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagTIME
            {
                private byte lengthValue;
                
                private IeTupWcdmaTimeDiff measurementTimeValue;
                
                public byte length
                {
                    get
                    {
                        return this.lengthValue;
                    }
                    internal set
                    {
                        this.lengthValue = value;
                    }
                }
                
                public IeTupWcdmaTimeDiff measurementTime
                {
                    get
                    {
                        return this.measurementTimeValue;
                    }
                    internal set
                    {
                        this.measurementTimeValue = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (((this.length < 4) || (this.length > 4)))
                    {
                        context.AddRangeFaultWarning("Length(T)", this.length, "4", cursor.BitPosition-8, cursor.BitPosition-1);
                    }
                    IeTupWcdmaTimeDiff tupWcdmaTimeDiff;
                    tupWcdmaTimeDiff = new IeTupWcdmaTimeDiff();
                    tupWcdmaTimeDiff.Decode(frame, cursor, context);
                    this.measurementTime = tupWcdmaTimeDiff;
                }
            }
            
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagDATA
            {
                private byte lengthValue;
                
                private NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement.TagDATA.TagFULL full;
                
                public byte length
                {
                    get
                    {
                        return this.lengthValue;
                    }
                    internal set
                    {
                        this.lengthValue = value;
                    }
                }
                
                public NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement.TagDATA.TagFULL OptionalFULL
                {
                    get
                    {
                        return this.full;
                    }
                    internal set
                    {
                        this.full = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if ((this.length > 10))
                    {
                        context.AddRangeFaultWarning("Length(T)", this.length, "10", cursor.BitPosition-8, cursor.BitPosition-1);
                    }
                    if ((this.length > 0))
                    {
                        TagFULL tagVar;
                        tagVar = new TagFULL();
                        tagVar.Decode(frame, cursor, context, this.length);
                        this.OptionalFULL = tagVar;
                    }
                }
                
                [System.Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagFULL
                {
                    private byte directionValue;
                    
                    private byte transportChannelIdValue;
                    
                    private IeTransportChannelStatusType transportChannelTypeValue;
                    
                    private NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement.TagDATA.TagFULL.TagDL downlink;
                    
                    private NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement.TagDATA.TagFULL.TagUL uplink;
                    
                    public byte direction
                    {
                        get
                        {
                            return this.directionValue;
                        }
                        internal set
                        {
                            this.directionValue = value;
                        }
                    }
                    
                    public byte transportChannelId
                    {
                        get
                        {
                            return this.transportChannelIdValue;
                        }
                        internal set
                        {
                            this.transportChannelIdValue = value;
                        }
                    }
                    
                    public IeTransportChannelStatusType transportChannelType
                    {
                        get
                        {
                            return this.transportChannelTypeValue;
                        }
                        internal set
                        {
                            this.transportChannelTypeValue = value;
                        }
                    }
                    
                    public NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement.TagDATA.TagFULL.TagDL OptionalDL
                    {
                        get
                        {
                            return this.downlink;
                        }
                        internal set
                        {
                            this.downlink = value;
                        }
                    }
                    
                    public NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement.TagDATA.TagFULL.TagUL OptionalUL
                    {
                        get
                        {
                            return this.uplink;
                        }
                        internal set
                        {
                            this.uplink = value;
                        }
                    }
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte length)
                    {
                        cursor.PushBitLimit((length * 8));
                        try
                        {
                            this.direction = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                            this.transportChannelId = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                            IeTransportChannelStatusType transportChannelStatusType;
                            transportChannelStatusType = new IeTransportChannelStatusType();
                            transportChannelStatusType.Decode(frame, cursor, context);
                            this.transportChannelType = transportChannelStatusType;
                            if ((this.direction == 0))
                            {
                                TagDL tagVar;
                                tagVar = new TagDL();
                                tagVar.Decode(frame, cursor, context);
                                this.OptionalDL = tagVar;
                            }
                            else
                            {
                                TagUL tagVar2;
                                tagVar2 = new TagUL();
                                tagVar2.Decode(frame, cursor, context);
                                this.OptionalUL = tagVar2;
                            }
                        }
                        finally
                        {
                            cursor.PopBitLimit();
                        }
                    }
                    
                    [System.Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagDL
                    {
                        private ushort rxCrcErrors;
                        
                        private ushort rxBlocks;
                        
                        private uint rxBits;
                        
                        public ushort rx_crcErrors
                        {
                            get
                            {
                                return this.rxCrcErrors;
                            }
                            internal set
                            {
                                this.rxCrcErrors = value;
                            }
                        }
                        
                        public ushort rx_blocks
                        {
                            get
                            {
                                return this.rxBlocks;
                            }
                            internal set
                            {
                                this.rxBlocks = value;
                            }
                        }
                        
                        public uint rx_bits
                        {
                            get
                            {
                                return this.rxBits;
                            }
                            internal set
                            {
                                this.rxBits = value;
                            }
                        }
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            this.rx_crcErrors = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            this.rx_blocks = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            this.rx_bits = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                        }
                    }
                    
                    [System.Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagUL
                    {
                        private ushort txRetransmissions;
                        
                        private ushort txBlocks;
                        
                        private uint txBits;
                        
                        public ushort tx_retransmissions
                        {
                            get
                            {
                                return this.txRetransmissions;
                            }
                            internal set
                            {
                                this.txRetransmissions = value;
                            }
                        }
                        
                        public ushort tx_blocks
                        {
                            get
                            {
                                return this.txBlocks;
                            }
                            internal set
                            {
                                this.txBlocks = value;
                            }
                        }
                        
                        public uint tx_bits
                        {
                            get
                            {
                                return this.txBits;
                            }
                            internal set
                            {
                                this.txBits = value;
                            }
                        }
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            this.tx_retransmissions = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            this.tx_blocks = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            this.tx_bits = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                        }
                    }
                }
            }
            
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagUNKNOWN
            {
                private byte lengthValue;
                
                public byte length
                {
                    get
                    {
                        return this.lengthValue;
                    }
                    internal set
                    {
                        this.lengthValue = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    cursor.PushBitLimit((this.length * 8));
                    try
                    {
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
