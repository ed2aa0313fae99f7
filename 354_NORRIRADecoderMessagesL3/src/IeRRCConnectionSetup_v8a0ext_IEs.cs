#region Using Directives

using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeRRCConnectionSetup_v8a0ext_IEs
  {
    #region Public Fields

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeDL_HSPDSCH_Information_r8_ext2 Optionaldl_HSPDSCH_Information { get; internal set; }

    #endregion

    #region Public Methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var bitmapOfOptionalFlagsValue = new IeAsn1OptionalBitmap();
      bitmapOfOptionalFlagsValue.Decode(frame, cursor, context, 1);
      this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsValue;

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var dl_HSPDSCH_InformationValue = new IeDL_HSPDSCH_Information_r8_ext2();
        dl_HSPDSCH_InformationValue.Decode(frame, cursor, context);
        this.Optionaldl_HSPDSCH_Information = dl_HSPDSCH_InformationValue;
      }

    }
    #endregion

  }
}
