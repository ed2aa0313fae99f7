namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeTGPSI: This is a class representing a L3 message element. </summary>
  public class IeTGPSI {
    public byte TGPSI { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      this.TGPSI = (byte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
    }
  }
}
