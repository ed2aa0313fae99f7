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
  public class IeSessionCurrentThroughputDl
  {
    private UInt32 sessionCurrentThroughputDl;

    public UInt32 SessionCurrentThroughputDl { get { return sessionCurrentThroughputDl; } internal set { sessionCurrentThroughputDl = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.SessionCurrentThroughputDl = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
  }
}
