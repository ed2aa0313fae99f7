/*
 * Decodes a key-exchange configuration request nested under EvdoSignalingMessage. After the base
 * decoding, it reads a one-byte transaction ID and then, only if bits remain, one attribute record
 * wrapped in the nested class. The static IdentifyMessage and CreateMessage produce instances, and
 * the protected constructor leaves every field at its default until DecodeMessage runs. All reads
 * share one Cursor, so each step starts where the previous one stopped.
 */
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
  [Serializable, 
  Message((MessageIdentity) 27669), 
  ParentMessage(new byte[] {(byte) 5, (byte) 80}, typeof (EvdoSignalingMessage)), 
  DisplayName("Configuration Request Message"), 
  MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Key Exchange"), 
  GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class EvdoKeyExchangeProtocolConfigurationRequest : EvdoSignalingMessage
  {
    private byte transactionId;
    private EvdoKeyExchangeProtocolConfigurationRequest.TagINCL_AttributeRecord_ConfigurationRequest optionalAttributeRecordConfigurationRequest;

    // Ignores the cursor and context and passes the manager, frame and this class's type to
    // DecodedMessage.InternalCreateMessage.
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, (Type) typeof (EvdoKeyExchangeProtocolConfigurationRequest));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new EvdoKeyExchangeProtocolConfigurationRequest(identity, data);
    }

    protected EvdoKeyExchangeProtocolConfigurationRequest(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public byte TransactionID
    {
      get
      {
        return this.transactionId;
      }
      internal set
      {
        this.transactionId = value;
      }
    }

    // Null when the message ends right after the transaction ID.
    public EvdoKeyExchangeProtocolConfigurationRequest.TagINCL_AttributeRecord_ConfigurationRequest OptionalINCL_AttributeRecord_ConfigurationRequest
    {
      get
      {
        return this.optionalAttributeRecordConfigurationRequest;
      }
      internal set
      {
        this.optionalAttributeRecordConfigurationRequest = value;
      }
    }

    public override Layer3Protocol Protocol
    {
      get
      {
        return Layer3Protocol.EvdoKeyExchange;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      // Read after the base fields because it starts where base decoding left the cursor.
      this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      // The record is optional: when the transaction ID uses up the remaining bits (BitsLeft is
      // 0), the property stays null, so callers must test it before use.
      if (cursor.BitsLeft <= 0)
        return;
      EvdoKeyExchangeProtocolConfigurationRequest.TagINCL_AttributeRecord_ConfigurationRequest exchangeConfigurationRequest = new EvdoKeyExchangeProtocolConfigurationRequest.TagINCL_AttributeRecord_ConfigurationRequest();
      exchangeConfigurationRequest.Decode(frame, cursor, context);
      this.OptionalINCL_AttributeRecord_ConfigurationRequest = exchangeConfigurationRequest;
    }

    // Wraps a single IeAttributeRecord; its Decode reads from the same cursor as the enclosing
    // message, continuing right after the transaction ID.
    [Serializable, 
    GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagINCL_AttributeRecord_ConfigurationRequest
    {
      private IeAttributeRecord attributeRecord;

      public IeAttributeRecord AttributeRecord
      {
        get
        {
          return this.attributeRecord;
        }
        internal set
        {
          this.attributeRecord = value;
        }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        IeAttributeRecord ieAttributeRecord = new IeAttributeRecord();
        ieAttributeRecord.Decode(frame, cursor, context);
        this.AttributeRecord = ieAttributeRecord;
      }
    }
  }
}
