/*
 * Decodes a route-update configuration response nested under EvdoSignalingMessage. After base
 * decoding it reads a one-byte transaction ID and, only if bits remain on the shared cursor, one
 * IeRouteUpdateProtocol_AttributeRecord. The static factories create the instance, and its fields
 * keep their defaults until DecodeMessage runs.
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
  Message((MessageIdentity) 27704), 
  ParentMessage(new byte[] {(byte) 0x0E, (byte) 0x51}, typeof (EvdoSignalingMessage)), 
  DisplayName("Configuration Response Message"), 
  MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Route Update"), 
  GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class EvdoRouteUpdateProtocolConfigurationResponse : EvdoSignalingMessage
  {
    private byte transactionId;
    private IeRouteUpdateProtocol_AttributeRecord optionalAttributeRecord;

    // Hands the manager, frame and this class's type to DecodedMessage.InternalCreateMessage;
    // cursor and context are not used here.
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, (Type) typeof (EvdoRouteUpdateProtocolConfigurationResponse));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new EvdoRouteUpdateProtocolConfigurationResponse(identity, data);
    }

    protected EvdoRouteUpdateProtocolConfigurationResponse(MessageIdentity identity, Frame data)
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

    // Null when nothing follows the transaction ID, or before DecodeMessage has run.
    public IeRouteUpdateProtocol_AttributeRecord OptionalAttributeRecord
    {
      get
      {
        return this.optionalAttributeRecord;
      }
      internal set
      {
        this.optionalAttributeRecord = value;
      }
    }

    // Fixed value, independent of the decoded content.
    public override Layer3Protocol Protocol
    {
      get
      {
        return Layer3Protocol.EvdoRouteUpdate;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      // A frame that ends right after the transaction ID gives BitsLeft 0 and returns here,
      // leaving the record null; otherwise the record decodes from the current cursor position.
      if (cursor.BitsLeft <= 0)
        return;
      IeRouteUpdateProtocol_AttributeRecord protocolAttributeRecord = new IeRouteUpdateProtocol_AttributeRecord();
      protocolAttributeRecord.Decode(frame, cursor, context);
      this.OptionalAttributeRecord = protocolAttributeRecord;
    }
  }
}
