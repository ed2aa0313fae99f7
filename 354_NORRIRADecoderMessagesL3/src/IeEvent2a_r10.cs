namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using ts=NORRIRA.Decoder.Messages.SharedUtility;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeEvent2a_r10: This is a class representing a L3 message element. </summary>
  public class IeEvent2a_r10 {
    public ts.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeW usedFreqW { get; internal set; }
    public IeHysteresisInterFreq hysteresis { get; internal set; }
    public TimeToTrigger timeToTrigger { get; internal set; }
    public IeReportingCellStatus_r10 OptionalreportingCellStatus { get; internal set; }
    public IeNonUsedFreq2aParameterList_r10 OptionalnonUsedFreqParameterList { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      ts.IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new ts.IeAsn1OptionalBitmap();
      ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2L);
      this.BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
      IeW ie_usedFreqW = new IeW();
      ie_usedFreqW.Decode(frame, cursor, context);
      this.usedFreqW = ie_usedFreqW;
      IeHysteresisInterFreq ie_hysteresis = new IeHysteresisInterFreq();
      ie_hysteresis.Decode(frame, cursor, context);
      this.hysteresis = ie_hysteresis;
      int ie_timeToTrigger_key = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
      this.timeToTrigger = (TimeToTrigger) ie_timeToTrigger_key;
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
        IeReportingCellStatus_r10 ie_OptionalreportingCellStatus = new IeReportingCellStatus_r10();
        ie_OptionalreportingCellStatus.Decode(frame, cursor, context);
        this.OptionalreportingCellStatus = ie_OptionalreportingCellStatus;
      }
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
        IeNonUsedFreq2aParameterList_r10 ie_OptionalnonUsedFreqParameterList = new IeNonUsedFreq2aParameterList_r10();
        ie_OptionalnonUsedFreqParameterList.Decode(frame, cursor, context);
        this.OptionalnonUsedFreqParameterList = ie_OptionalnonUsedFreqParameterList;
      }
    }
  }
}
