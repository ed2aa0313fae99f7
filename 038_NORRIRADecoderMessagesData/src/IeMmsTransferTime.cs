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
  public class IeMmsTransferTime
  {
    private UInt32 mmsTransferTime;

    public UInt32 MmsTransferTime { get { return mmsTransferTime; } internal set { mmsTransferTime = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.MmsTransferTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
  }
}
