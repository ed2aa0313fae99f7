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
  public class IeMmsReceiveTime
  {
    private UInt32 mmsReceiveTime;

    public UInt32 MmsReceiveTime { get { return mmsReceiveTime; } internal set { mmsReceiveTime = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.MmsReceiveTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
  }
}
