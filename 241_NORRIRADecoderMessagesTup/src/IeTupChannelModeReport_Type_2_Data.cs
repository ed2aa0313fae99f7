using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTupChannelModeReport_Type_2_Data
  {
    private byte m_data;
    
    public byte data
    {
      get { return m_data; }
      internal set { m_data = value; }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
