namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeCompressedModeMeasCapabEUTRAExt: This is a class representing a L3 message element. </summary>
  public class IeCompressedModeMeasCapabEUTRAExt {
    public IeRadioFrequencyBandEUTRAExt radioFrequencyBandEUTRA { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      IeRadioFrequencyBandEUTRAExt ie_radioFrequencyBandEUTRA = new IeRadioFrequencyBandEUTRAExt();
      ie_radioFrequencyBandEUTRA.Decode(frame, cursor, context);
      this.radioFrequencyBandEUTRA = ie_radioFrequencyBandEUTRA;
    }
  }
}
