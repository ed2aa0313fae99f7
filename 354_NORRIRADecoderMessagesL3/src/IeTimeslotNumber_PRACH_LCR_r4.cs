using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeTimeslotNumber_PRACH_LCR_r4
  {
    public byte TimeslotNumber_PRACH_LCR_r4 
    { 
      get;
      internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      TimeslotNumber_PRACH_LCR_r4 = (byte) ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1 );
    }
  }
}
