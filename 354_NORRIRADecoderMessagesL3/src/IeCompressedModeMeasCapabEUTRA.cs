namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeCompressedModeMeasCapabEUTRA: This is a class representing a L3 message element. </summary>
  public class IeCompressedModeMeasCapabEUTRA {
    public IeRadioFrequencyBandEUTRA radioFrequencyBandEUTRA { get; internal set; }
    public byte compressedMode { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      IeRadioFrequencyBandEUTRA ie_radioFrequencyBandEUTRA = new IeRadioFrequencyBandEUTRA();
      ie_radioFrequencyBandEUTRA.Decode(frame, cursor, context);
      this.radioFrequencyBandEUTRA = ie_radioFrequencyBandEUTRA;
      this.compressedMode = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    }
  }
}
