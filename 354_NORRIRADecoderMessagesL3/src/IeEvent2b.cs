using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 
{ 
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeEvent2b
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeThreshold usedFreqThreshold { get; internal set; }
    public IeW usedFreqW { get; internal set; }
    public IeHysteresisInterFreq hysteresis { get; internal set; }
    public TimeToTrigger timeToTrigger { get; internal set; }
    public IeReportingCellStatus OptionalreportingCellStatus { get; internal set; }
    public IeNonUsedFreqParameterList OptionalnonUsedFreqParameterList { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var L_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      L_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
      BitmapOfOptionalFlags = L_BitmapOfOptionalFlags;
      var L_usedFreqThreshold = new IeThreshold();
      L_usedFreqThreshold.Decode(frame, cursor, context);
      usedFreqThreshold = L_usedFreqThreshold;
      var L_usedFreqW = new IeW();
      L_usedFreqW.Decode(frame, cursor, context);
      usedFreqW = L_usedFreqW;
      var L_hysteresis = new IeHysteresisInterFreq();
      L_hysteresis.Decode(frame, cursor, context);
      hysteresis = L_hysteresis;
      Int32 L_timeToTrigger = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)4));
      timeToTrigger = (TimeToTrigger)L_timeToTrigger;
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var L_OptionalreportingCellStatus = new IeReportingCellStatus();
        L_OptionalreportingCellStatus.Decode(frame, cursor, context);
        OptionalreportingCellStatus = L_OptionalreportingCellStatus;
      }
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        var L_OptionalnonUsedFreqParameterList = new IeNonUsedFreqParameterList();
        L_OptionalnonUsedFreqParameterList.Decode(frame, cursor, context);
        OptionalnonUsedFreqParameterList = L_OptionalnonUsedFreqParameterList;
      }
    }

  }

} 
