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
  public class IeWapActivationTime
  {
    private UInt32 wapActivationTime;

    public UInt32 WapActivationTime { get { return wapActivationTime; } internal set { wapActivationTime = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.WapActivationTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
  }
}
