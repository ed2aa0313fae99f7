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
  public class IeSessionDuration
  {
    private UInt32 sessionDuration;

    public UInt32 SessionDuration { get { return sessionDuration; } internal set { sessionDuration = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.SessionDuration = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
  }
}
