namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeE_AGCH_ChannelisationCode: This is a class representing a L3 message element. </summary>
  public class IeE_AGCH_ChannelisationCode {
    public byte E_AGCH_ChannelisationCode { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      this.E_AGCH_ChannelisationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
