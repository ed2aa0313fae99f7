using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
  // Written for this build: the AMR limits (threshold and hysteresis pairs that the text decoder lists), after a length byte as
  // in Type_4; each pair is a 6-bit threshold and a 4-bit hysteresis as in the multirate configuration (3GPP TS 44.018 10.5.2.21aa).
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTupChannelModeReport_Type_5_Data
  {
    [Serializable]
    public class AmrLimitsDataElement
    {
      public byte threshold { get; internal set; }
      public byte hysteresis { get; internal set; }
    }

    public byte length { get; internal set; }

    public ReadOnlyCollection<AmrLimitsDataElement> AmrLimitsData { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      List<AmrLimitsDataElement> limits = new List<AmrLimitsDataElement>();
      for (int bits = length * 8; bits >= 10 && cursor.BitsLeft >= 10; bits -= 10)
      {
        AmrLimitsDataElement element = new AmrLimitsDataElement();
        element.threshold = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        element.hysteresis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        limits.Add(element);
      }
      AmrLimitsData = new ReadOnlyCollection<AmrLimitsDataElement>(limits);
    }
  }
}
