namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeTGCFN: This is a class representing a L3 message element. </summary>
  public class IeTGCFN {
    public byte TGCFN { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      this.TGCFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
