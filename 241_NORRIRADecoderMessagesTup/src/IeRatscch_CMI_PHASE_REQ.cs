using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeRatscch_CMI_PHASE_REQ
  {
    private byte m_cmip;
    
    public byte CMIP
    {
      get { return m_cmip; }
      internal set { m_cmip = value; }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      CMIP = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    }
  }
}
