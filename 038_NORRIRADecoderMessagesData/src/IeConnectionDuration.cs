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
  public class IeConnectionDuration
  {
    private UInt32 connectionDuration;

    public UInt32 ConnectionDuration { get { return connectionDuration; } internal set { connectionDuration = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.ConnectionDuration = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
  }
}
