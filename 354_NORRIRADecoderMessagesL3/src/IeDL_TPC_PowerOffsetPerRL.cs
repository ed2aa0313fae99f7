namespace NORRIRA.Decoder.Messages.L3
{
  using System;
  using System.CodeDom.Compiler;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeDL_TPC_PowerOffsetPerRL
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IePowerOffsetTPC_pdpdch OptionalpowerOffsetTPC_pdpdch { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      this.BitmapOfOptionalFlags = __bitmapOfOptionalFlags;

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var __optionalpowerOffsetTPC_pdpdch = new IePowerOffsetTPC_pdpdch();
        
        __optionalpowerOffsetTPC_pdpdch.Decode(frame, cursor, context);
        this.OptionalpowerOffsetTPC_pdpdch = __optionalpowerOffsetTPC_pdpdch;
      }

    }
  }
}
