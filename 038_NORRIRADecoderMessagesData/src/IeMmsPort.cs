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
  public class IeMmsPort
  {
    private UInt32 mmsPort;

    public UInt32 MmsPort { get { return mmsPort; } internal set { mmsPort = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.MmsPort = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
  }
}
