using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeT_TXPWR
  {
    private byte m_txPower;

    public byte txPower
    {
      get
      {
        return this.m_txPower;
      }
      internal set
      {
        this.m_txPower = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.txPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
