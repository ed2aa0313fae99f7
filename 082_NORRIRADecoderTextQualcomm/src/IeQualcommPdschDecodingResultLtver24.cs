using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeQualcommPdschDecodingResultLtver24
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultLtver24 ie, FormatData formatData, TextDecoderContext context)
    {
      string arrayName1 = string.Empty;
      if (ie.HarqRecords != null)
      {
        formatData.BeginArray("HarqRecords", (object) arrayName1);
        foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultLtver24.HarqRecordsElement harqRecords in ie.HarqRecords)
        {
          formatData.BeginArrayItem(arrayName1);
          formatData.AddField("SubframeOffset", (object) harqRecords.SubframeOffset);
          formatData.AddField("SystemInformationMsgNumber", (object) harqRecords.SystemInformationMsgNumber);
          formatData.AddField("HarqId", (object) harqRecords.HarqId);
          formatData.AddField("PdschChannelId", (object) harqRecords.PdschChannelId);
          formatData.AddField("SystemInformationMask", (object) harqRecords.SystemInformationMask);
          formatData.AddField("NumberOfStreams", string.Format("{0}", (object) (harqRecords.NumberOfStreamsMinus1 + 1)));
          string arrayName2 = string.Empty;
          if (harqRecords.StreamRecords != null)
          {
            formatData.BeginArray("StreamRecords", (object) arrayName2);
            foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultLtver24.HarqRecordsElement.StreamRecordsElement streamRecords in harqRecords.StreamRecords)
            {
              formatData.BeginArrayItem(arrayName2);
              string fieldValue1 = string.Empty;
              fieldValue1 = string.Format("{0}", (object) streamRecords.TransportBlockCrc);
              formatData.AddField("TransportBlockCrc", fieldValue1);
              string str = string.Empty;
              if (streamRecords.CodeBlocks != null)
              {
                formatData.BeginArray("CodeBlocks", (object) str);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.LteTransportBlockCrc codeBlock in streamRecords.CodeBlocks)
                {
                  str = string.Format("{0}", (object) codeBlock);
                  formatData.BeginArrayItem(str);
                  formatData.EndArrayItem();
                }
                formatData.EndArray();
              }
              formatData.AddField("Ndi", (object) streamRecords.Ndi);
              formatData.AddField("CodeBlockSizePlus", (object) streamRecords.CodeBlockSizePlusInBits);
              formatData.AddField("NumCodeBlockPlus", (object) streamRecords.NumCodeBlockPlus);
              formatData.AddField("CodeBlockSizeMinus", (object) streamRecords.CodeBlockSizeMinusInBits);
              formatData.AddField("NumCodeBlockMinus", (object) streamRecords.NumCodeBlockMinus);
              formatData.AddField("RetransmissionNumber", (object) streamRecords.RetransmissionNumber);
              formatData.AddField("Rvid", (object) streamRecords.Rvid);
              formatData.AddField("CompandingStats", (object) streamRecords.CompandingStats);
              string fieldValue2 = string.Empty;
              fieldValue2 = string.Format("{0}", (object) streamRecords.HarqCombining);
              formatData.AddField("HarqCombining", fieldValue2);
              if (streamRecords.OptionalVer2 != null)
              {
                string str1 = string.Empty;
                if (streamRecords.OptionalVer2.EarlyTermination != null)
                {
                  formatData.BeginArray("EarlyTermination", (object) str1);
                  foreach (NORRIRA.Decoder.Messages.Qualcomm.LteEarlyTerminationFlag flag in streamRecords.OptionalVer2.EarlyTermination)
                  {
                    str1 = string.Format("{0}", (object) flag);
                    formatData.BeginArrayItem(str1);
                    formatData.EndArrayItem();
                  }
                  formatData.EndArray();
                }
                formatData.AddField("EffectiveCodeRate", string.Format("{0}", (object) (streamRecords.OptionalVer2.EffectiveCodeRate_x1024 * 1024.0)));
                formatData.AddField("SoftCodeBlockSize", (object) streamRecords.OptionalVer2.SoftCodeBlockSize);
                string fieldValue3 = string.Empty;
                fieldValue3 = string.Format("{0}", (object) streamRecords.OptionalVer2.EarlyTransportBlockDecodeTermination);
                formatData.AddField("EarlyTransportBlockDecodeTermination", fieldValue3);
                string arrayName3 = string.Empty;
                if (streamRecords.OptionalVer2.EnergyMetrics != null)
                {
                  formatData.BeginArray("EnergyMetrics", (object) arrayName3);
                  foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultLtver24.HarqRecordsElement.StreamRecordsElement.TagVer2.EnergyMetricsElement energyMetric in streamRecords.OptionalVer2.EnergyMetrics)
                  {
                    formatData.BeginArrayItem(arrayName3);
                    formatData.AddField("EnergyMetric", (object) energyMetric.EnergyMetric);
                    formatData.AddField("IterationNum", (object) energyMetric.IterationNum);
                    formatData.EndArrayItem();
                  }
                  formatData.EndArray();
                }
              }
              if (streamRecords.OptionalVer3 != null)
              {
                formatData.AddField("SicReencEnabled", (object) streamRecords.OptionalVer3.SicReencEnabled);
                string arrayName3 = string.Empty;
                if (streamRecords.OptionalVer3.EnergyMetrics != null)
                {
                  formatData.BeginArray("EnergyMetrics", (object) arrayName3);
                  foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultLtver24.HarqRecordsElement.StreamRecordsElement.TagVer3.EnergyMetricsElement energyMetric in streamRecords.OptionalVer3.EnergyMetrics)
                  {
                    formatData.BeginArrayItem(arrayName3);
                    formatData.AddField("EnergyMetric", (object) energyMetric.EnergyMetric);
                    formatData.AddField("IterationNum", (object) energyMetric.IterationNum);
                    formatData.EndArrayItem();
                  }
                  formatData.EndArray();
                }
              }
              formatData.EndArrayItem();
            }
            formatData.EndArray();
          }
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultLtver24 ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultLtver24 ie)
    {
      return "Pdsch Decoding Result";
    }
  }
}
