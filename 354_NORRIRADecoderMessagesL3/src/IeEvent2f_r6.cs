using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeEvent2f_r6
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
    { 
      get;
      internal set;
    }

    public IeThreshold_r6 usedFreqThreshold 
    { 
      get;
      internal set;
    }

    public IeW usedFreqW 
    { 
      get;
      internal set;
    }

    public IeHysteresisInterFreq hysteresis 
    { 
      get;
      internal set;
    }

    public TimeToTrigger timeToTrigger 
    { 
      get;
      internal set;
    }

    public IeReportingCellStatus OptionalreportingCellStatus 
    { 
      get;
      internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
      var tmpusedFreqThreshold = new IeThreshold_r6();
      tmpusedFreqThreshold.Decode(frame, cursor, context);
      usedFreqThreshold = tmpusedFreqThreshold;
      var tmpusedFreqW = new IeW();
      tmpusedFreqW.Decode(frame, cursor, context);
      usedFreqW = tmpusedFreqW;
      var tmphysteresis = new IeHysteresisInterFreq();
      tmphysteresis.Decode(frame, cursor, context);
      hysteresis = tmphysteresis;
      int tmptimeToTrigger = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 );
      timeToTrigger = ((TimeToTrigger) tmptimeToTrigger);
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var tmpreportingCellStatus = new IeReportingCellStatus();
        tmpreportingCellStatus.Decode(frame, cursor, context);
        OptionalreportingCellStatus = tmpreportingCellStatus;
      }
    }
  }
}
