using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /// <summary>TD-SCDMA FW EPUCH Encoding Results</summary>
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [MessageAttribute(58421)]
  [ParentMessage(53529, typeof(QualcommTdscdmaLogrecordMessage))]
  [DisplayName("TD-SCDMA FW EPUCH Encoding Results")]
  public class QualcommTdscdmaFwEpuchEncodingResults : QualcommTdscdmaLogrecordMessage
  {
    private byte version;

    protected static Message IdentifyMessage(
      HierarchyManager manager,
      Cursor cursor,
      Frame data,
      MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommTdscdmaFwEpuchEncodingResults));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new QualcommTdscdmaFwEpuchEncodingResults(identity, data);
    }

    protected QualcommTdscdmaFwEpuchEncodingResults(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>version</summary>
    /// <filter>1..3</filter>
    [DisplayName("version")]
    public byte Version
    {
      get
      {
        return this.version;
      }
      internal set
      {
        this.version = value;
      }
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
      this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
