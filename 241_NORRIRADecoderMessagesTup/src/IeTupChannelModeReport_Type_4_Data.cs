using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTupChannelModeReport_Type_4_Data
  {
    private byte m_length;

    private IeSetOfAmrCodecModes_SpeechVersion1 m_ulSetOfAmrCodecModes;
    
    public byte length
    {
      get { return m_length; }
      internal set { m_length = value; }
    }
    
    public IeSetOfAmrCodecModes_SpeechVersion1 ulSetOfAmrCodecModes
    {
      get { return m_ulSetOfAmrCodecModes; }
      internal set { m_ulSetOfAmrCodecModes = value; }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      
      IeSetOfAmrCodecModes_SpeechVersion1 ulSetOfAmrCodecModesTemp = new IeSetOfAmrCodecModes_SpeechVersion1();
      ulSetOfAmrCodecModesTemp.Decode(frame, cursor, context);
      
      ulSetOfAmrCodecModes = ulSetOfAmrCodecModesTemp;
    }
  }
}
