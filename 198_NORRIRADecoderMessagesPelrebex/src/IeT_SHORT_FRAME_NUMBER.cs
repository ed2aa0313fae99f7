using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeT_SHORT_FRAME_NUMBER
  {
    private byte m_n32;
    private byte m_n51;
    private byte m_n26;

    public byte n32
    {
      get
      {
        return this.m_n32;
      }
      internal set
      {
        this.m_n32 = value;
      }
    }

    public byte n51
    {
      get
      {
        return this.m_n51;
      }
      internal set
      {
        this.m_n51 = value;
      }
    }

    public byte n26
    {
      get
      {
        return this.m_n26;
      }
      internal set
      {
        this.m_n26 = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.n32 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.n51 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.n26 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
