using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeT_STARTING_TIME
  {
    private byte m_startingTimePresent;
    private IeT_SHORT_FRAME_NUMBER m_shortFrameNumber;

    public byte startingTimePresent
    {
      get
      {
        return this.m_startingTimePresent;
      }
      internal set
      {
        this.m_startingTimePresent = value;
      }
    }

    public IeT_SHORT_FRAME_NUMBER shortFrameNumber
    {
      get
      {
        return this.m_shortFrameNumber;
      }
      internal set
      {
        this.m_shortFrameNumber = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.startingTimePresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      IeT_SHORT_FRAME_NUMBER shortFrameNumber = new IeT_SHORT_FRAME_NUMBER();
      shortFrameNumber.Decode(frame, cursor, context);
      this.shortFrameNumber = shortFrameNumber;
    }
  }
}
