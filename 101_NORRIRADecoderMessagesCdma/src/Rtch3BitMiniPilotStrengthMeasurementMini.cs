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
  /// Description of Rtch3BitMiniPilotStrengthMeasurementMini.
  /// </summary>
  [Serializable]
  [ParentMessageAttribute(0, typeof (Layer3Rtch3BitMiniMessage))]
  [MessageAttribute((MessageIdentity)25056)]
  [DisplayName("Pilot Strength Measurement Mini Message")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class Rtch3BitMiniPilotStrengthMeasurementMini : Layer3Rtch3BitMiniMessage {
    private byte m_PSMM_POS;
    private byte m_PILOT_STRENGTH;
    private byte m_RANK;

    /// <summary>
    /// Hooks the loaded Hierarchy into the parsed message tree.
    /// Called by the framework. Implement this if you have
    /// links between messages.
    /// </summary>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      // nothing to identify.
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(Rtch3BitMiniPilotStrengthMeasurementMini));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new Rtch3BitMiniPilotStrengthMeasurementMini(identity, data);
    }

    protected Rtch3BitMiniPilotStrengthMeasurementMini(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public byte PSMM_POS
    {
      get
      {
        return m_PSMM_POS;
      }

      internal set
      {
        m_PSMM_POS = value;
      }
    }

    public byte PILOT_STRENGTH
    {
      get
      {
        return m_PILOT_STRENGTH;
      }

      internal set
      {
        m_PILOT_STRENGTH = value;
      }
    }

    public byte RANK
    {
      get
      {
        return m_RANK;
      }

      internal set
      {
        m_RANK = value;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      PSMM_POS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
      PILOT_STRENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
      RANK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    }
  }
}
