using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
  public class IeFACH_MeasurementOccasionInfo_LCR_r4_ext
  {
    public byte inter_freq_TDD128_meas_ind { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      inter_freq_TDD128_meas_ind = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      }
    }
}
