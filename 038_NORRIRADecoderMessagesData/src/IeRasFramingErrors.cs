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
  public class IeRasFramingErrors
  {
    private UInt32 rasFramingErrors;

    public UInt32 RasFramingErrors { get { return rasFramingErrors; } internal set { rasFramingErrors = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.RasFramingErrors = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
  }
}
