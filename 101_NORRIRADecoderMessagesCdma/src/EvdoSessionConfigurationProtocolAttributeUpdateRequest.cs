/*
 * Decodes a session-configuration attribute update request nested under EvdoSignalingMessage.
 * After base decoding it reads a one-byte transaction ID, then a run of attribute records until
 * the data runs short or 1024 records have been read. The records are exposed as a read-only
 * collection that is never null, because the getter substitutes an empty one. The static factories
 * create the instance and DecodeMessage fills it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
  Message((MessageIdentity) 27738), 
  ParentMessage(new byte[] {(byte) 0x12, (byte) 0x52}, typeof (EvdoSignalingMessage)), 
  DisplayName("Attribute Update Request Message"), 
  MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Session Configuration"), 
  GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class EvdoSessionConfigurationProtocolAttributeUpdateRequest : EvdoSignalingMessage
  {
    private ReadOnlyCollection<IeSessionConfigurationProtocolAttributeRecord> m_attributeOverrideArray;
    private byte transactionId;

    // Passes the manager, frame and type to DecodedMessage.InternalCreateMessage without reading
    // the cursor.
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, (Type) typeof (EvdoSessionConfigurationProtocolAttributeUpdateRequest));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new EvdoSessionConfigurationProtocolAttributeUpdateRequest(identity, data);
    }

    protected EvdoSessionConfigurationProtocolAttributeUpdateRequest(MessageIdentity identity, Frame data)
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

    // Lazily creates and caches an empty collection when nothing has been set, so callers can
    // enumerate it without a null check.
    public ReadOnlyCollection<IeSessionConfigurationProtocolAttributeRecord> AttributeOverrideArray
    {
      get
      {
        if (this.m_attributeOverrideArray == null)
          this.m_attributeOverrideArray = new ReadOnlyCollection<IeSessionConfigurationProtocolAttributeRecord>((IList<IeSessionConfigurationProtocolAttributeRecord>) new List<IeSessionConfigurationProtocolAttributeRecord>());
        return this.m_attributeOverrideArray;
      }
      internal set
      {
        this.m_attributeOverrideArray = value;
      }
    }

    public override Layer3Protocol Protocol
    {
      get
      {
        return Layer3Protocol.EvdoSessionConfiguration;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      // The capacity matches the loop's upper bound of 1024 records.
      List<IeSessionConfigurationProtocolAttributeRecord> configurationProtocolAttributeRecordList = new List<IeSessionConfigurationProtocolAttributeRecord>(1024);
      // Stops at 1024 records or when fewer than 16 bits remain. For example, with 15 bits left no
      // further record is attempted and those bits stay unread, and a frame ending after the
      // transaction ID yields an empty list.
      for (int index = 0; index < 1024 && cursor.BitsLeft >= 16; ++index)
      {
        IeSessionConfigurationProtocolAttributeRecord configurationProtocolAttributeRecord = new IeSessionConfigurationProtocolAttributeRecord();
        configurationProtocolAttributeRecord.Decode(frame, cursor, context);
        configurationProtocolAttributeRecordList.Add(configurationProtocolAttributeRecord);
      }
      // Assigned even when the list is empty, so after decoding the property holds this result
      // rather than the lazy default.
      this.AttributeOverrideArray = new ReadOnlyCollection<IeSessionConfigurationProtocolAttributeRecord>((IList<IeSessionConfigurationProtocolAttributeRecord>) configurationProtocolAttributeRecordList);
    }
  }
}
