using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeQualcommTxPower
  {
    private byte txAgcRaw;
    private sbyte txAgcDbm;

    public byte TX_AGC_raw
    {
      get
      {
        return this.txAgcRaw;
      }
      internal set
      {
        this.txAgcRaw = value;
      }
    }

    public sbyte TX_AGC_dBm
    {
      get
      {
        return this.txAgcDbm;
      }
      internal set
      {
        this.txAgcDbm = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte bandClass)
    {
      this.TX_AGC_raw = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      switch ((QualcommBandClass) bandClass)
      {
        case QualcommBandClass.BandClass_PCS:
        case QualcommBandClass.BandClass_KPCS:
        case QualcommBandClass.BandClass_2GHz:
        case QualcommBandClass.BandClass_1800:
        this.TX_AGC_dBm = (sbyte) ((double) this.TX_AGC_raw / 3.0 - 55.25);
        break;
        default:
        this.TX_AGC_dBm = (sbyte) ((double) this.TX_AGC_raw / 3.0 - 52.25);
        break;
      }
    }
  }
}
