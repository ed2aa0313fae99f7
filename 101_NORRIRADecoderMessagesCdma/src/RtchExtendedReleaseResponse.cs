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
  /// Description of RtchExtendedReleaseResponse.
  /// </summary>
  [Serializable]
  [ParentMessageAttribute(24, typeof (Layer3RtchMessage))]
  [MessageAttribute((MessageIdentity)24856)]
  [DisplayName("Extended Release Response")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class RtchExtendedReleaseResponse : Layer3RtchMessage {
    private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
    private IeConditionalCrc16Bits m_CRC;

    /// <summary>
    /// Hooks the loaded Hierarchy into the parsed message tree.
    /// Called by the framework. Implement this if you have
    /// links between messages.
    /// </summary>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      // nothing to identify.
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchExtendedReleaseResponse));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new RtchExtendedReleaseResponse(identity, data);
    }

    protected RtchExtendedReleaseResponse(MessageIdentity identity, Frame data)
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

    /// <summary>
    /// Do the actual bit level decoding here.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
      try {
        IeConditionalCdmaLayer2RtchHeader layer2Block = new IeConditionalCdmaLayer2RtchHeader();
        layer2Block.Decode(frame, cursor, context);
        this.layer2Block = layer2Block;
      } finally {
        cursor.PopBitLimit();
      }
      IeConditionalCrc16Bits crC = new IeConditionalCrc16Bits();
      crC.Decode(frame, cursor, context);
      CRC = crC;
    }
  }
}
