namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeGanssDataBits: This is a class representing a L3 message element. </summary>
  public class IeGanssDataBits {
    public uint ganssTod { get; internal set; }
    public IeReqDataBitAssistance dataBitAssistance { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      this.ganssTod = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17);
      IeReqDataBitAssistance ie_dataBitAssistance = new IeReqDataBitAssistance();
      ie_dataBitAssistance.Decode(frame, cursor, context);
      this.dataBitAssistance = ie_dataBitAssistance;
    }
  }
}
