using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
  // Written for this build: the downlink set of AMR codec modes, laid out as Type_4 holds the uplink set.
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTupChannelModeReport_Type_3_Data
  {
    private byte m_length;

    private IeSetOfAmrCodecModes_SpeechVersion1 m_dlSetOfAmrCodecModes;

    public byte length
    {
      get { return m_length; }
      internal set { m_length = value; }
    }

    public IeSetOfAmrCodecModes_SpeechVersion1 dlSetOfAmrCodecModes
    {
      get { return m_dlSetOfAmrCodecModes; }
      internal set { m_dlSetOfAmrCodecModes = value; }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

      IeSetOfAmrCodecModes_SpeechVersion1 dlSetOfAmrCodecModesTemp = new IeSetOfAmrCodecModes_SpeechVersion1();
      dlSetOfAmrCodecModesTemp.Decode(frame, cursor, context);

      dlSetOfAmrCodecModes = dlSetOfAmrCodecModesTemp;
    }
  }
}
