using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeSRB_delay
  {
    /* decoded integer ie, SRB_delay */
    public byte SRB_delay { get; internal set; }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      SRB_delay = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    }
  }
}
