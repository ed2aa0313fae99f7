namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeNCC: This is a class representing a L3 message element. </summary>
  public class IeNCC {
    public byte NCC { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      this.NCC = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    }
  }
}
