using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Xml.Serialization;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeRasCurrentThroughputDl
  {
    private UInt32 rasCurrentThroughputDl;

    public UInt32 RasCurrentThroughputDl { get { return rasCurrentThroughputDl; } internal set { rasCurrentThroughputDl = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.RasCurrentThroughputDl = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
  }
}
