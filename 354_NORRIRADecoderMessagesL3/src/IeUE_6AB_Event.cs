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
  public class IeUE_6AB_Event
  {
    public TimeToTrigger timeToTrigger { get; internal set; }
    public IeTransmittedPowerThreshold transmittedPowerThreshold { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      Int32 L_timeToTrigger = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)4));
      timeToTrigger = (TimeToTrigger)L_timeToTrigger;
      var L_transmittedPowerThreshold = new IeTransmittedPowerThreshold();
      L_transmittedPowerThreshold.Decode(frame, cursor, context);
      transmittedPowerThreshold = L_transmittedPowerThreshold;
    }

  }

} 
