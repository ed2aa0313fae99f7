using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTupCallControlState
  {
    private byte m_callControlState;
    
    public byte callControlState
    {
      get { return m_callControlState; }
      internal set { m_callControlState = value; }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      callControlState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
