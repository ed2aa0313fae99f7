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
  public class IePingDelay
  {
    private UInt32 pingDelay;

    public UInt32 PingDelay { get { return pingDelay; } internal set { pingDelay = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.PingDelay = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
  }
}
