using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /// <summary>TD-SCDMA RXD Table</summary>
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [MessageAttribute(58380)]
  [ParentMessage(53357, typeof(QualcommTdscdmaLogrecordMessage))]
  [DisplayName("TD-SCDMA RXD Table")]
  public class QualcommTdscdmaRxdTable : QualcommTdscdmaLogrecordMessage
  {
    private byte version;

    protected static Message IdentifyMessage(
      HierarchyManager manager,
      Cursor cursor,
      Frame data,
      MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommTdscdmaRxdTable));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new QualcommTdscdmaRxdTable(identity, data);
    }

    protected QualcommTdscdmaRxdTable(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>version</summary>
    /// <filter>1, 6</filter>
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
