namespace NORRIRA.Decoder.Messages.Cdma {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    #pragma warning disable 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    [ParentMessage(new byte[] {
                18, 
                7}, typeof(EvdoSignalingMessage))]
    [Message(((MessageIdentity)(27734)))]
    [DisplayName("Delete Personality Message")]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Session Configuration")]
    public class EvdoSessionConfigurationProtocolDeletePersonality : EvdoSignalingMessage {
        
        private byte m_TransactionID;

        private ReadOnlyCollection<byte> m_personalityCount_ARRAY;

        private byte m_PersonalityCount;
        
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context) {
    return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionConfigurationProtocolDeletePersonality));
}
        
protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data) {return new EvdoSessionConfigurationProtocolDeletePersonality(identity, data);}

protected EvdoSessionConfigurationProtocolDeletePersonality(MessageIdentity identity, DataModel.Frame data)

:base(identity, data) {
}

public byte TransactionID {
    get {
        return m_TransactionID;
    }
    internal set {
        m_TransactionID = value;
    }
}

public byte PersonalityCount {
    get => m_PersonalityCount;
    internal set => m_PersonalityCount = value;
}

public ReadOnlyCollection<byte> PersonalityCount_ARRAY {
    get {
        if ((this.m_personalityCount_ARRAY == null)) {
            this.m_personalityCount_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return this.m_personalityCount_ARRAY;
    }
    internal set {
        this.m_personalityCount_ARRAY = value;
    }
}

public override Layer3Protocol Protocol {
    get {
        return Layer3Protocol.EvdoSessionConfiguration;
    }
}

protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
    base.DecodeMessage(frame, cursor, context);
    this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    this.PersonalityCount = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
    List<byte> PersonalityCount_ARRAY = new List<byte>(System.Math.Min(16, ((int)(this.PersonalityCount))));
    for (int loop = 0; ((loop < 16) 
                && (loop < this.PersonalityCount)); loop = (loop + 1)) {
        PersonalityCount_ARRAY.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))));
    }
    this.PersonalityCount_ARRAY = new ReadOnlyCollection<byte>(PersonalityCount_ARRAY);
}}

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[System.Serializable()]
[ParentMessage(new byte[] {
            18, 
            0}, typeof(EvdoSignalingMessage))]
[Message(((MessageIdentity)(27727)))]
[DisplayName("Configuration Complete Message")]
[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Session Configuration")]
public class EvdoSessionConfigurationProtocolConfigurationComplete : EvdoSignalingMessage {
    
    private byte m_TransactionID;

    private TagINCL_SessionConfigurationToken optionalINCL_SessionConfigurationToken_;
    
    protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context) {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionConfigurationProtocolConfigurationComplete));
    }
    
    protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data) {
        return new EvdoSessionConfigurationProtocolConfigurationComplete(identity, data);
    }
    
    protected EvdoSessionConfigurationProtocolConfigurationComplete(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data) {
    }
    
    public byte TransactionID {
        get {
            return this.m_TransactionID;
        }
        internal set {
            this.m_TransactionID = value;
        }
    }
    
    public TagINCL_SessionConfigurationToken OptionalINCL_SessionConfigurationToken {
        get {
            return this.optionalINCL_SessionConfigurationToken_;
        }
        internal set {
            this.optionalINCL_SessionConfigurationToken_ = value;
        }
    }
    
    public override Layer3Protocol Protocol {
        get {
            return Layer3Protocol.EvdoSessionConfiguration;
        }
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
        base.DecodeMessage(frame, cursor, context);
        this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        // optionalINCL_SessionConfigurationToken
        if ((cursor.BitsLeft >= 16)) {
            TagINCL_SessionConfigurationToken optionalINCL_SessionConfigurationToken = new TagINCL_SessionConfigurationToken();
            optionalINCL_SessionConfigurationToken.Decode(frame, cursor, context);
            this.OptionalINCL_SessionConfigurationToken = optionalINCL_SessionConfigurationToken;
        }
    }
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class TagINCL_SessionConfigurationToken {
        
        private ushort m_sessionConfigurationToken;
        
        public ushort SessionConfigurationToken {
            get {
                return this.m_sessionConfigurationToken;
            }
            internal set {
                this.m_sessionConfigurationToken = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.SessionConfigurationToken = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }}
}

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[System.Serializable()]
[ParentMessage(new byte[] {
            23, 
            82}, typeof(EvdoSignalingMessage))]
[Message(((MessageIdentity)(27920)))]
[DisplayName("Attribute Update Request")]
[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream3")]
public class EvdoStream3AttributeUpdateRequest : EvdoSignalingMessage {
    
    private byte m_TransactionID;

    private TagINCL_AttributeRecord optionalINCL_AttributeRecord_;
    
    protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context) {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream3AttributeUpdateRequest));
    }
    
    protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data) {
        return new EvdoStream3AttributeUpdateRequest(identity, data);
    }
    
    protected EvdoStream3AttributeUpdateRequest(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data) {
    }
    
    public byte TransactionID {
        get {
            return this.m_TransactionID;
        }
        internal set {
            this.m_TransactionID = value;
        }
    }
    
    public TagINCL_AttributeRecord OptionalINCL_AttributeRecord {
        get {
            return this.optionalINCL_AttributeRecord_;
        }
        internal set {
            this.optionalINCL_AttributeRecord_ = value;
        }
    }
    
    public override Layer3Protocol Protocol {
        get {
            return Layer3Protocol.EvdoStream3;
        }
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
        base.DecodeMessage(frame, cursor, context);
        this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if ((cursor.BitsLeft > 0)) {
            TagINCL_AttributeRecord optionalINCL_AttributeRecord = new TagINCL_AttributeRecord();
            optionalINCL_AttributeRecord.Decode(frame, cursor, context);
            this.OptionalINCL_AttributeRecord = optionalINCL_AttributeRecord;
        }
    }
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class TagINCL_AttributeRecord {
        
        private IeAttributeRecord m_AttributeRecord;
        
        public IeAttributeRecord AttributeRecord {
            get {
                return this.m_AttributeRecord;
            }
            internal set {
                this.m_AttributeRecord = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAttributeRecord AttributeRecord = new IeAttributeRecord();
            AttributeRecord.Decode(frame, cursor, context);
            this.AttributeRecord = AttributeRecord;
        }}
}

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[System.Serializable()]
[ParentMessage(new byte[] {
            6, 
            81}, typeof(EvdoSignalingMessage))]
[Message(((MessageIdentity)(27672)))]
[DisplayName("Configuration Response Message")]
[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Authentication")]
public class EvdoAuthenticationProtocolConfigurationResponse : EvdoSignalingMessage {
    
    private byte m_TransactionID;

    private TagINCL_AttributeRecord optionalINCL_AttributeRecord_;
    
    protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context) {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAuthenticationProtocolConfigurationResponse));
    }
    
    protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data) {
        return new EvdoAuthenticationProtocolConfigurationResponse(identity, data);
    }
    
    protected EvdoAuthenticationProtocolConfigurationResponse(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data) {
    }
    
    public byte TransactionID {
        get {
            return this.m_TransactionID;
        }
        internal set {
            this.m_TransactionID = value;
        }
    }
    
    public TagINCL_AttributeRecord OptionalINCL_AttributeRecord {
        get {
            return this.optionalINCL_AttributeRecord_;
        }
        internal set {
            this.optionalINCL_AttributeRecord_ = value;
        }
    }
    
    public override Layer3Protocol Protocol {
        get {
            return Layer3Protocol.EvdoAuthentication;
        }
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
        base.DecodeMessage(frame, cursor, context);
        this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if ((cursor.BitsLeft > 0)) {
            TagINCL_AttributeRecord optionalINCL_AttributeRecord = new TagINCL_AttributeRecord();
            optionalINCL_AttributeRecord.Decode(frame, cursor, context);
            this.OptionalINCL_AttributeRecord = optionalINCL_AttributeRecord;
        }
    }
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class TagINCL_AttributeRecord {
        
        private IeAttributeRecord m_AttributeRecord;
        
        public IeAttributeRecord AttributeRecord {
            get {
                return this.m_AttributeRecord;
            }
            internal set {
                this.m_AttributeRecord = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAttributeRecord AttributeRecord = new IeAttributeRecord();
            AttributeRecord.Decode(frame, cursor, context);
            this.AttributeRecord = AttributeRecord;
        }}
}

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[System.Serializable()]
[ParentMessage(new byte[] {
            5, 
            3}, typeof(EvdoSignalingMessage))]
[Message(((MessageIdentity)(27668)))]
[DisplayName("AT Key Complete Message")]
[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Key Exchange")]
public class EvdoKeyExchangeProtocolATKeyComplete : EvdoSignalingMessage {
    
    private byte m_TransactionID;

    private byte m_Result;

    private byte m_Reserved;
    
    protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context) {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoKeyExchangeProtocolATKeyComplete));
    }
    
    protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data) {
        return new EvdoKeyExchangeProtocolATKeyComplete(identity, data);
    }
    
    protected EvdoKeyExchangeProtocolATKeyComplete(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data) {
    }
    
    public byte TransactionID {
        get {
            return this.m_TransactionID;
        }
        internal set {
            this.m_TransactionID = value;
        }
    }
    
    public byte Result {
        get {
            return this.m_Result;
        }
        internal set {
            this.m_Result = value;
        }
    }
    
    public byte Reserved {
        get {
            return this.m_Reserved;
        }
        internal set {
            this.m_Reserved = value;
        }
    }
    
    public override Layer3Protocol Protocol {
        get {
            return Layer3Protocol.EvdoKeyExchange;
        }
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
        base.DecodeMessage(frame, cursor, context);
        this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.Result = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
        this.Reserved = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
    }
}

#pragma warning restore 1591
}
