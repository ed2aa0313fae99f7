using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeT_AMR_THR
  {
    private byte m_threshold;

    public byte threshold
    {
      get
      {
        return this.m_threshold;
      }
      internal set
      {
        this.m_threshold = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.threshold = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
