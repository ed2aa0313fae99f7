using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_RF
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcher_RF ie,
          FormatData formatData,
          TextDecoderContext context)
        {
          formatData.AddField("RX0_BandClass", string.Format("{0} - {1}", ie.RX0_BandClass, NORRIRA.Decoder.Text.Qualcomm.Tables.BandClassTable.Lookup(ie.RX0_BandClass)));
          formatData.AddField("RX1_BandClass", string.Format("{0} - {1}", ie.RX1_BandClass, NORRIRA.Decoder.Text.Qualcomm.Tables.BandClassTable.Lookup(ie.RX1_BandClass)));
          string rx0Channel = string.Empty;
          if (ie.RX0_BandClass != byte.MaxValue)
            rx0Channel = string.Format("{0}", ie.RX0_Channel);
          else
            rx0Channel = "Invalid";
          formatData.AddField("RX0_Channel", rx0Channel);
          string rx1Channel = string.Empty;
          if (ie.RX1_BandClass != byte.MaxValue)
            rx1Channel = string.Format("{0}", ie.RX1_Channel);
          else
            rx1Channel = "Invalid";
          formatData.AddField("RX1_Channel", rx1Channel);
          string rx0Agc = string.Empty;
          if (ie.RX0_BandClass != byte.MaxValue)
            rx0Agc = string.Format("{0}", -63.248 + ie.RX0_AGC * 334 / 1000.0);
          else
            rx0Agc = "Invalid";
          formatData.AddField("RX0_AGC", rx0Agc);
          string rx1Agc;
          if (ie.RX1_BandClass != byte.MaxValue)
            rx1Agc = string.Format("{0}", -63.248 + ie.RX1_AGC * 334 / 1000.0);
          else
            rx1Agc = "Invalid";
          formatData.AddField("RX1_AGC", rx1Agc);
          formatData.AddField("TxPower_dBm", string.Format("{0}", (double) ie.TxPower_x10 / 10.0));
          string txGainAdjust = string.Empty;
          if (ie.TxGain_Adjust_negx2 == sbyte.MaxValue)
            txGainAdjust = "Disabled";
          else
            txGainAdjust = string.Format("{0}", (double) ie.TxGain_Adjust_negx2 / -2.0);
          formatData.AddField("TxGain_Adjust_dB", txGainAdjust);
          string txPowerLimit = string.Empty;
          if (ie.TxPower_Limit == 0 || ie.TxPower_Limit == byte.MaxValue)
            txPowerLimit = string.Format("{0}", (-157 + (int) ie.TxPower_Limit) / 3.0);
          else
            txPowerLimit = string.Format("{0}", (-157 + (int) ie.TxPower_Limit) / 3.0);
          formatData.AddField("TxPower_Limit_HDR_dBm", txPowerLimit);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcher_RF ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcher_RF ie)
        {
            return "Generalized searcher RF";
        }
    }
}
