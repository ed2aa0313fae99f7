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
  public class IeVideoCodecVersion
  {
    private byte videoCodecVersion;

    public byte VideoCodecVersion { get { return videoCodecVersion; } internal set { videoCodecVersion = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.VideoCodecVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
