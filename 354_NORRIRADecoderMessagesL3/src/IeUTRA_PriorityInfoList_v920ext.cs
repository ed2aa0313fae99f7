namespace NORRIRA.Decoder.Messages.L3
{
  using System;
  using System.CodeDom.Compiler;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeUTRA_PriorityInfoList_v920ext
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public byte? OptionalthreshServingLow2 { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      this.BitmapOfOptionalFlags = __bitmapOfOptionalFlags;

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        this.OptionalthreshServingLow2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
      }

    }
  }
}
