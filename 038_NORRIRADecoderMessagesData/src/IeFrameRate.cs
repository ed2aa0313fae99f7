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
  public class IeFrameRate
  {
    private byte frameRate;

    public byte FrameRate { get { return frameRate; } internal set { frameRate = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.FrameRate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
