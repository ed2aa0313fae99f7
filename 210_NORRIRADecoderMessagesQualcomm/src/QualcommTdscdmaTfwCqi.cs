using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /// <summary>TD-SCDMA TFW CQI</summary>
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [MessageAttribute(58384)]
  [ParentMessage(53537, typeof(QualcommTdscdmaLogrecordMessage))]
  [DisplayName("TD-SCDMA TFW CQI")]
  public class QualcommTdscdmaTfwCqi : QualcommTdscdmaLogrecordMessage
  {
    protected static Message IdentifyMessage(
      HierarchyManager manager,
      Cursor cursor,
      Frame data,
      MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommTdscdmaTfwCqi));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new QualcommTdscdmaTfwCqi(identity, data);
    }

    protected QualcommTdscdmaTfwCqi(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>Decodes the message data.</summary>
    /// <param name="frame">Data frame.</param>
    /// <param name="cursor">Cursor.</param>
    /// <param name="context">Decoder context.</param>
    protected internal override void DecodeMessage(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
    }
  }
}
