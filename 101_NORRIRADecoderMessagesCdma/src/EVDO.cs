using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.Cdma
{
[NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Forward Traffic Channel MAC")]
[System.ComponentModel.DisplayNameAttribute("Configuration Response Message")]
[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27659)]
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {
    3,
    81}, typeof(NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[System.Serializable()]
public class EvdoForwardTrafficChannelMacProtocolConfigurationResponse : EvdoSignalingMessage
{
    //---**** Class fields ****---


[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class TagINCL_AttributeRecord_ConfigurationResponse {
        private NORRIRA.Decoder.Messages.Cdma.IeForwardTrafficChannelMAC_ProtocolAttributeRecord _AttributeRecord;
        
        public NORRIRA.Decoder.Messages.Cdma.IeForwardTrafficChannelMAC_ProtocolAttributeRecord AttributeRecord
        {
            get
            {
                return _AttributeRecord;
            }
            internal set
            {
                _AttributeRecord = value;
            }
        }
        
        /// <summary>
        /// Decodes data. 
        /// </summary>
        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            //*********Normal Decode****************//
            NORRIRA.Decoder.Messages.Cdma.IeForwardTrafficChannelMAC_ProtocolAttributeRecord __Lc_AttributeRecord = new NORRIRA.Decoder.Messages.Cdma.IeForwardTrafficChannelMAC_ProtocolAttributeRecord();
            
            __Lc_AttributeRecord.Decode(frame, cursor, context);
            AttributeRecord = __Lc_AttributeRecord;
        }
    }



public byte TransactionID {
    get {
        return _TransactionID; 
    } 
    internal set {
        _TransactionID = value;
    }
}



public TagINCL_AttributeRecord_ConfigurationResponse OptionalINCL_AttributeRecord_ConfigurationResponse {
    get {
        return _OptionalINCL_AttributeRecord_ConfigurationResponse; 
    } 
    internal set {
        _OptionalINCL_AttributeRecord_ConfigurationResponse = value;
    }
}
private byte _TransactionID;
private EvdoForwardTrafficChannelMacProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse _OptionalINCL_AttributeRecord_ConfigurationResponse;



public override Layer3Protocol Protocol {
    get { return Layer3Protocol.EvdoForwardTrafficChannelMac; }
}
//---**** End of Class fields ****---

    protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    { return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoForwardTrafficChannelMacProtocolConfigurationResponse)); }



    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    { return new EvdoForwardTrafficChannelMacProtocolConfigurationResponse(identity, data); }



    protected EvdoForwardTrafficChannelMacProtocolConfigurationResponse(MessageIdentity identity, Frame data)
        : base(identity, data)
    { }



    protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if (cursor.BitsLeft > 0)
        {

            EvdoForwardTrafficChannelMacProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse __Lc_OptionalINCL_AttributeRecord_ConfigurationResponse = new EvdoForwardTrafficChannelMacProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse();
            __Lc_OptionalINCL_AttributeRecord_ConfigurationResponse.Decode(frame, cursor, context);
            this.OptionalINCL_AttributeRecord_ConfigurationResponse = __Lc_OptionalINCL_AttributeRecord_ConfigurationResponse;
        }
    }



}

[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27701)]
[System.ComponentModel.DisplayNameAttribute("Attribute Override Response Message")]
[NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Route Update")]
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {
    14,
    6}, typeof(NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[System.Serializable()]
public class EvdoRouteUpdateProtocolAttributeOverrideResponse : EvdoSignalingMessage
{
    //---**** Class fields ****---


public byte MessageSequence {
    get {
        return _MessageSequence; 
    } 
    internal set {
        _MessageSequence = value;
    }
}
private byte _MessageSequence;



public override Layer3Protocol Protocol {
    get { return Layer3Protocol.EvdoRouteUpdate; }
}
//---**** End of Class fields ****---

    protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    { return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoRouteUpdateProtocolAttributeOverrideResponse)); }



    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    { return new EvdoRouteUpdateProtocolAttributeOverrideResponse(identity, data); }



    protected EvdoRouteUpdateProtocolAttributeOverrideResponse(MessageIdentity identity, Frame data)
        : base(identity, data)
    { }



    protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        this.MessageSequence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }



}
[System.ComponentModel.DisplayNameAttribute("UnLock Configuration Ack Message")]
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {
    18,
    6}, typeof(NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage))]
[NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Session Configuration")]
[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27733)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[System.Serializable()]
public class EvdoSessionConfigurationProtocolUnlockConfigurationAck : EvdoSignalingMessage
{
    //---**** Class fields ****---


public byte TransactionID {
    get {
        return _TransactionID; 
    } 
    internal set {
        _TransactionID = value;
    }
}
private byte _TransactionID;



public override Layer3Protocol Protocol {
    get { return Layer3Protocol.EvdoSessionConfiguration; }
}
//---**** End of Class fields ****---

    protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    { return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionConfigurationProtocolUnlockConfigurationAck)); }



    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    { return new EvdoSessionConfigurationProtocolUnlockConfigurationAck(identity, data); }



    protected EvdoSessionConfigurationProtocolUnlockConfigurationAck(MessageIdentity identity, Frame data)
        : base(identity, data)
    { }



    protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }



}

[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {
    7, 81}, typeof(NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage))]
[System.ComponentModel.DisplayName("Configuration Response Message")]
[NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Encryption")]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[System.Serializable()]
[NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)27674)]
public class EvdoEncryptionProtocolConfigurationResponse : NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage
{
    #region Class Fields

    /// <summary>
    /// Stores the value of field TransactionID
    /// </summary>
    private byte _TransactionID;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class TagINCL_AttributeRecord
    {
        #region Class Fields

        /// <summary>
        /// Stores the value of field AttributeRecord
        /// </summary>
        private IeAttributeRecord _AttributeRecord;

        /// <summary>
        /// Gets AttributeRecord
        /// </summary>
        public IeAttributeRecord AttributeRecord
        {
            get
            {
                return _AttributeRecord;
            }

            internal set
            {
                if (this._AttributeRecord != value)
                {
                    this._AttributeRecord = value;
                }
            }
        }
        #endregion Class Fields

        #region Message Initialization Handling
        /// <summary>
        /// Decodes data. 
        /// 
        /// </summary>
        /// <param name="frame">
        /// Data frame for current message.
        /// </param>
        /// <param name="cursor">
        /// Cursor containing data being decoded.
        /// </param>
        /// <param name="context">
        /// Indicates the context for decoding this message.
        /// </param>
        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            #region Normal Decode
            {
                NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord __Lc_AttributeRecord = new NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord();
                __Lc_AttributeRecord.Decode(frame, cursor, context);
                this.AttributeRecord = __Lc_AttributeRecord;
            }
            #endregion Normal Decode
        }
        #endregion Message Initialization Handling
    }

    #endregion Class Fields

    /// <summary>
    /// Gets TransactionID
    /// </summary>
    public byte TransactionID
    {
        get
        {
            return _TransactionID;
        }

        internal set
        {
            if (this._TransactionID != value)
            {
                this._TransactionID = value;
            }
        }
    }

    /// <summary>
    /// Stores the value of field OptionalINCL_AttributeRecord
    /// </summary>
    private EvdoEncryptionProtocolConfigurationResponse.TagINCL_AttributeRecord _OptionalINCL_AttributeRecord;

    /// <summary>
    /// Gets OptionalINCL_AttributeRecord
    /// </summary>
    /// 
    /// This field is conditionally present.
    public EvdoEncryptionProtocolConfigurationResponse.TagINCL_AttributeRecord OptionalINCL_AttributeRecord
    {
        get
        {
            return _OptionalINCL_AttributeRecord;
        }

        internal set
        {
            if (this._OptionalINCL_AttributeRecord != value)
            {
                this._OptionalINCL_AttributeRecord = value;
            }
        }
    }


    #region Common for all messages/tags

    /// <summary>
    /// The EVDO signaling protocol that is reported by this message.
    /// </summary>
    public override Layer3Protocol Protocol
    {
        get { return Layer3Protocol.EvdoEncryption; }
    }

    #endregion Common for all messages/tags

    #region Message Initialization Handling
    protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
        return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoEncryptionProtocolConfigurationResponse));
    }
    protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new EvdoEncryptionProtocolConfigurationResponse(identity, data);
    }

    protected EvdoEncryptionProtocolConfigurationResponse(MessageIdentity identity, Frame data)
        : base(identity, data)
    {
    }
    /// <summary>
    /// Decodes data. 
    /// 
    /// </summary>
    /// <param name="frame">
    /// Data frame for current message.
    /// </param>
    /// <param name="cursor">
    /// Cursor containing data being decoded.
    /// </param>
    /// <param name="context">
    /// Indicates the context for decoding this message.
    /// </param>
    protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if (cursor.BitsLeft > 0)
        {
            EvdoEncryptionProtocolConfigurationResponse.TagINCL_AttributeRecord __Lc_OptionalINCL_AttributeRecord = new EvdoEncryptionProtocolConfigurationResponse.TagINCL_AttributeRecord();
            __Lc_OptionalINCL_AttributeRecord.Decode(frame, cursor, context);
            this.OptionalINCL_AttributeRecord = __Lc_OptionalINCL_AttributeRecord;
        }
    }
    #endregion Message Initialization Handling
}

}
