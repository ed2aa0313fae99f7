using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// Message Part Name : SysInfoType5-NonCriticalExtensions
  /// ASN1 Type : SEQUENCE
  /// Extensible: TRUE
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeSysInfoType5_NonCriticalExtensions_vb50_IEs
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeSysInfoType5_vb50ext_IEs sysInfoType5_vb50ext { get; internal set; }
    public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeAsn1OptionalBitmap localBitmapOfOptionalFlags;
      localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
      IeSysInfoType5_vb50ext_IEs localsysInfoType5_vb50ext;
      localsysInfoType5_vb50ext = new IeSysInfoType5_vb50ext_IEs();
      localsysInfoType5_vb50ext.Decode(frame, cursor, context);
      sysInfoType5_vb50ext = localsysInfoType5_vb50ext;
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        TagnonCriticalExtensions localnonCriticalExtensions;
        localnonCriticalExtensions = new TagnonCriticalExtensions();
        localnonCriticalExtensions.Decode(frame, cursor, context);
        OptionalnonCriticalExtensions = localnonCriticalExtensions;
      }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagnonCriticalExtensions
    {
      /// <summary>
      /// Decoder Method.
      /// </summary>
      /// <param name="frame"></param>
      /// <param name="cursor"></param>
      /// <param name="context"> DecoderContext to hold field existed flags and pass data to diag event</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
    }
  }
}
