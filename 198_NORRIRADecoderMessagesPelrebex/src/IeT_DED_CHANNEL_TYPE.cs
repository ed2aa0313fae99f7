using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeT_DED_CHANNEL_TYPE
  {
    private byte m_dedChannelType;

    public byte dedChannelType
    {
      get
      {
        return this.m_dedChannelType;
      }
      internal set
      {
        this.m_dedChannelType = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.dedChannelType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
