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
  public class IeUE_Positioning_EventSpecificInfo_r7
  {
    public System.Byte _choice_2 { get; internal set; }
    public ThresholdPositionChange? Optionale7a { get; internal set; }
    public ThresholdSFN_SFN_Change? Optionale7b { get; internal set; }
    public ThresholdSFN_GPS_TOW_us? Optionale7c { get; internal set; }
    public ThresholdSFN_GANSS_TOW? Optionale7d { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      _choice_2 = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)2)));
      switch(_choice_2)
      {
        case 0:
          Int32 L_Optionale7a = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)4));
          Optionale7a = (ThresholdPositionChange)L_Optionale7a;
          break;
        case 1:
          Int32 L_Optionale7b = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)4));
          Optionale7b = (ThresholdSFN_SFN_Change)L_Optionale7b;
          break;
        case 2:
          Int32 L_Optionale7c = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)3));
          Optionale7c = (ThresholdSFN_GPS_TOW_us)L_Optionale7c;
          break;
        case 3:
          Int32 L_Optionale7d = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)3));
          Optionale7d = (ThresholdSFN_GANSS_TOW)L_Optionale7d;
          break;
      }
    }

  }

} 
