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
  public class IeMmsNotificationTime
  {
    private UInt32 mmsNotificationTime;

    public UInt32 MmsNotificationTime { get { return mmsNotificationTime; } internal set { mmsNotificationTime = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.MmsNotificationTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
  }
}
