using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// IE type sysInfoType15_1bis test description
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeSysInfoType15_1bis 
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

    public IeUE_Positioning_DGANSSCorrections ue_positioning_GANSS_DGANSS_Corrections { get; internal set; }

    /// <summary>
    /// sysInfoType15_1bis-v920ext
    /// </summary>
    public Tagv920NonCriticalExtensions Optionalv920NonCriticalExtensions { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // bitmap with fixed size for optional and default fields 
      BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

      ue_positioning_GANSS_DGANSS_Corrections = new IeUE_Positioning_DGANSSCorrections();
      ue_positioning_GANSS_DGANSS_Corrections.Decode(frame, cursor, context);

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        Optionalv920NonCriticalExtensions = new Tagv920NonCriticalExtensions();
        Optionalv920NonCriticalExtensions.Decode(frame, cursor, context);
      }
    }

    /// <summary>
    /// v920NonCriticalExtensions
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Tagv920NonCriticalExtensions
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv920NonCriticalExtensions { get; internal set; }

      public IeSysInfoType15_1bis_v920ext_IEs sysInfoType15_1bis_v920ext { get; internal set; }

      public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        // bitmap with fixed size for optional and default fields 
        BitmapOfOptionalFlagsv920NonCriticalExtensions = new IeAsn1OptionalBitmap();
        BitmapOfOptionalFlagsv920NonCriticalExtensions.Decode(frame, cursor, context, 1);

        sysInfoType15_1bis_v920ext = new IeSysInfoType15_1bis_v920ext_IEs();
        sysInfoType15_1bis_v920ext.Decode(frame, cursor, context);

        if (BitmapOfOptionalFlagsv920NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
        {
          OptionalnonCriticalExtensions = new TagnonCriticalExtensions();
          OptionalnonCriticalExtensions.Decode(frame, cursor, context);
        }
      }

      /// <summary>
      /// nonCriticalExtensions
      /// </summary>
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable]
      public class TagnonCriticalExtensions
      {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
      }
    }
  }
}
