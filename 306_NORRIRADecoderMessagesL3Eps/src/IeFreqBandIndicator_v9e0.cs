using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps //Namespace
{
  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
  public class IeFreqBandIndicator_v9e0
  {
    // Instance members
    ushort m_FreqBandIndicator_v9e0;
    public ushort FreqBandIndicator_v9e0
	{
	  get
	  {
	    return m_FreqBandIndicator_v9e0;
	  }
	  internal set
	  {
	    m_FreqBandIndicator_v9e0 = value;
	  }
	}

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      FreqBandIndicator_v9e0 = (ushort)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 65);
    }
  }
}
