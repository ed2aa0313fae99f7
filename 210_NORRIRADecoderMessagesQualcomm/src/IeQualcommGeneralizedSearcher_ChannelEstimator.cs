using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeQualcommGeneralizedSearcher_ChannelEstimator
  {
    private uint channelEstimateRaw;
    private short channelEstimateDbX10;

    public uint channelEstimate_raw
    {
      get
      {
        return this.channelEstimateRaw;
      }
      internal set
      {
        this.channelEstimateRaw = value;
      }
    }

    public short channelEstimate_dB_x10
    {
      get
      {
        return this.channelEstimateDbX10;
      }
      internal set
      {
        this.channelEstimateDbX10 = value;
      }
    }

    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
    {
      this.channelEstimate_raw = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      double num1 = this.channelEstimate_raw / 65536.0 / 9.0;
      double num2 = 10.0 * Math.Log10(num1);
      this.channelEstimate_dB_x10 = (short) (num2 * 10.0);
    }
  }
}
