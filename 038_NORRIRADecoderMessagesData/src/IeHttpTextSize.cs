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
  public class IeHttpTextSize
  {
    private UInt32 httpTextSize;

    public UInt32 HttpTextSize { get { return httpTextSize; } internal set { httpTextSize = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.HttpTextSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
  }
}
