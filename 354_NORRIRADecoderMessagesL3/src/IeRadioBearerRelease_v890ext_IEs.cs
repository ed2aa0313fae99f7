using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// IE type radioBearerRelease_v890ext_IEs test description
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeRadioBearerRelease_v890ext_IEs 
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

    /// <summary>
    /// dl-SecondaryCellInfoFDD-v890ext
    /// </summary>
    public IeDL_SecondaryCellInfoFDD_v890ext Optionaldl_SecondaryCellInfoFDD_v890ext { get; internal set; }

    /// <summary>
    /// dl-HSPDSCH-Information
    /// </summary>
    public IeDL_HSPDSCH_Information_r8_ext Optionaldl_HSPDSCH_Information { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // bitmap with fixed size for optional and default fields 
      BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        Optionaldl_SecondaryCellInfoFDD_v890ext = new IeDL_SecondaryCellInfoFDD_v890ext();
        Optionaldl_SecondaryCellInfoFDD_v890ext.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        Optionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r8_ext();
        Optionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
      }
    }
  }
}
