using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pritatro
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IePritatroGprsBSN
  {
    private ushort bsn;

    public ushort BSN
    {
      get
      {
        return this.bsn;
      }
      internal set
      {
        this.bsn = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.BSN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
    }
  }
}
