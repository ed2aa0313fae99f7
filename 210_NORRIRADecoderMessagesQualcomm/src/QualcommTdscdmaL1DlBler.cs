using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /// <summary>TD-SCDMA L1 DL BLER</summary>
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [MessageAttribute(58377)]
  [ParentMessage(53270, typeof(QualcommTdscdmaLogrecordMessage))]
  [DisplayName("TD-SCDMA L1 DL BLER")]
  public class QualcommTdscdmaL1DlBler : QualcommTdscdmaLogrecordMessage
  {
    private byte version;
    private IeQualcommTdscdmaL1DlBlerContentsVersion3 optionalVersion3;

    protected static Message IdentifyMessage(
      HierarchyManager manager,
      Cursor cursor,
      Frame data,
      MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommTdscdmaL1DlBler));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new QualcommTdscdmaL1DlBler(identity, data);
    }

    protected QualcommTdscdmaL1DlBler(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>version</summary>
    /// <filter>3</filter>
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

    /// <summary>Content for version 3</summary>
    [DisplayName("Content for version 3")]
    public IeQualcommTdscdmaL1DlBlerContentsVersion3 OptionalVersion3
    {
      get
      {
        return this.optionalVersion3;
      }
      internal set
      {
        this.optionalVersion3 = value;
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
      if (this.Version != (byte) 3)
        context.AddRangeFaultWarning(Strings.FormatString(MessageStrings.String_TDSCDMA_UNRECOGNIZED_CONTENT_VERSION_FOR_PARENT), (object) this.Version, Strings.FormatString(MessageStrings.String_TDSCDMA_L1_DL_BLER), cursor.BitPosition - 8, cursor.BitPosition - 1);
      if (this.Version != (byte) 3)
        return;
      IeQualcommTdscdmaL1DlBlerContentsVersion3 contentsVersion3 = new IeQualcommTdscdmaL1DlBlerContentsVersion3();
      contentsVersion3.Decode(frame, cursor, context);
      this.OptionalVersion3 = contentsVersion3;
    }
  }
}
