using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Cdma
{
  /// <summary>
  /// Description of RtchStatus.
  /// </summary>
  [Serializable]
  [ParentMessageAttribute(8, typeof (Layer3RtchMessage))]
  [MessageAttribute((MessageIdentity)24840)]
  [DisplayName("Status")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class RtchStatus : Layer3RtchMessage {
    private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
    private byte m_RECORD_TYPE;
    private byte m_RECORD_LEN;
    private IeInformationRecords m_InformationRecords;
    private IeConditionalCrc16Bits m_CRC;

    /// <summary>
    /// Hooks the loaded Hierarchy into the parsed message tree.
    /// Called by the framework. Implement this if you have
    /// links between messages.
    /// </summary>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      // nothing to identify.
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchStatus));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new RtchStatus(identity, data);
    }

    protected RtchStatus(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public IeConditionalCdmaLayer2RtchHeader layer2Block
    {
      get
      {
        return m_layer2Block;
      }

      internal set
      {
        m_layer2Block = value;
      }
    }

    public byte RECORD_TYPE
    {
      get
      {
        return m_RECORD_TYPE;
      }

      internal set
      {
        m_RECORD_TYPE = value;
      }
    }

    public byte RECORD_LEN
    {
      get
      {
        return m_RECORD_LEN;
      }

      internal set
      {
        m_RECORD_LEN = value;
      }
    }

    public IeInformationRecords InformationRecords
    {
      get
      {
        return m_InformationRecords;
      }

      internal set
      {
        m_InformationRecords = value;
      }
    }

    public IeConditionalCrc16Bits CRC
    {
      get
      {
        return m_CRC;
      }

      internal set
      {
        m_CRC = value;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
      try {
        IeConditionalCdmaLayer2RtchHeader layer2Block = new IeConditionalCdmaLayer2RtchHeader();
        layer2Block.Decode(frame, cursor, context);
        this.layer2Block = layer2Block;
        RECORD_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        IeInformationRecords informationRecords = new IeInformationRecords();
        informationRecords.Decode(frame, cursor, context, RECORD_TYPE, RECORD_LEN);
        InformationRecords = informationRecords;
      } finally {
        cursor.PopBitLimit();
      }
      IeConditionalCrc16Bits crC = new IeConditionalCrc16Bits();
      crC.Decode(frame, cursor, context);
      CRC = crC;
    }
  }
}
