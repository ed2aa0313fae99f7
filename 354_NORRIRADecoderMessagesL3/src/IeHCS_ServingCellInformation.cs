namespace NORRIRA.Decoder.Messages.L3
{
  using System;
  using System.CodeDom.Compiler;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeHCS_ServingCellInformation
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeHCS_PRIO Optionalhcs_PRIO { get; internal set; }
    public IeQ_HCS Optionalq_HCS { get; internal set; }
    public IeT_CRMax Optionalt_CR_Max { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      __bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
      this.BitmapOfOptionalFlags = __bitmapOfOptionalFlags;

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var __optionalhcs_PRIO = new IeHCS_PRIO();
        
        __optionalhcs_PRIO.Decode(frame, cursor, context);
        this.Optionalhcs_PRIO = __optionalhcs_PRIO;
      }
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        var __optionalq_HCS = new IeQ_HCS();
        
        __optionalq_HCS.Decode(frame, cursor, context);
        this.Optionalq_HCS = __optionalq_HCS;
      }
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        var __optionalt_CR_Max = new IeT_CRMax();
        
        __optionalt_CR_Max.Decode(frame, cursor, context);
        this.Optionalt_CR_Max = __optionalt_CR_Max;
      }

    }
  }
}
