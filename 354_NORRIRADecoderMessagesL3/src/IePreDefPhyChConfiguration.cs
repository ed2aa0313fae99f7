namespace NORRIRA.Decoder.Messages.L3
{
  using System;
  using System.CodeDom.Compiler;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IePreDefPhyChConfiguration
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeUL_DPCH_InfoPredef ul_DPCH_InfoPredef { get; internal set; }
    public IeDL_CommonInformationPredef Optionaldl_CommonInformationPredef { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      this.BitmapOfOptionalFlags = __bitmapOfOptionalFlags;

      var __ul_DPCH_InfoPredef = new IeUL_DPCH_InfoPredef();
      
      __ul_DPCH_InfoPredef.Decode(frame, cursor, context);
      this.ul_DPCH_InfoPredef = __ul_DPCH_InfoPredef;
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var __optionaldl_CommonInformationPredef = new IeDL_CommonInformationPredef();
        
        __optionaldl_CommonInformationPredef.Decode(frame, cursor, context);
        this.Optionaldl_CommonInformationPredef = __optionaldl_CommonInformationPredef;
      }

    }
  }
}
