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
  public class IeMmsId
  {
    private UInt32 mmsId;

    public UInt32 MmsId { get { return mmsId; } internal set { mmsId = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.MmsId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
  }
}
