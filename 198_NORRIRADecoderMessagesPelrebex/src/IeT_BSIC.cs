using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeT_BSIC
  {
    private byte m_bsic;

    public byte bsic
    {
      get
      {
        return this.m_bsic;
      }
      internal set
      {
        this.m_bsic = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.bsic = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
