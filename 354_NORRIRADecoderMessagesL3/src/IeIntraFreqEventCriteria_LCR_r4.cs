namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using ts=NORRIRA.Decoder.Messages.SharedUtility;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeIntraFreqEventCriteria_LCR_r4: This is a class representing a L3 message element. </summary>
  public class IeIntraFreqEventCriteria_LCR_r4 {
    public ts.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeIntraFreqEvent_LCR_r4 event_ { get; internal set; }
    public IeHysteresis hysteresis { get; internal set; }
    public TimeToTrigger timeToTrigger { get; internal set; }
    public IeReportingCellStatus OptionalreportingCellStatus { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      ts.IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new ts.IeAsn1OptionalBitmap();
      ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1L);
      this.BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
      IeIntraFreqEvent_LCR_r4 ie_event = new IeIntraFreqEvent_LCR_r4();
      ie_event.Decode(frame, cursor, context);
      this.event_ = ie_event;
      IeHysteresis ie_hysteresis = new IeHysteresis();
      ie_hysteresis.Decode(frame, cursor, context);
      this.hysteresis = ie_hysteresis;
      int ie_timeToTrigger_key = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
      this.timeToTrigger = (TimeToTrigger) ie_timeToTrigger_key;
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
        IeReportingCellStatus ie_OptionalreportingCellStatus = new IeReportingCellStatus();
        ie_OptionalreportingCellStatus.Decode(frame, cursor, context);
        this.OptionalreportingCellStatus = ie_OptionalreportingCellStatus;
      }
    }
  }
}
