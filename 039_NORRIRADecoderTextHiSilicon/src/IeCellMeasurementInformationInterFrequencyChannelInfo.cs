namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellMeasurementInformationInterFrequencyChannelInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformationInterFrequencyChannelInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("RawFreqEarfcn", string.Format("{0:0.0} [{1} EARFCN]", ie.RawFrequency / 10.0, NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGeneratedMessagesExtensions.GetEarfcn(ie)));
            formatData.AddField("BandIndex", ie.BandIndex);
            formatData.AddField("InterFreqCellNum", ie.InterFreqCellNum);
            formatData.AddField("DetectedCellNum", ie.DetectedCellNum);

            string arrayItemValueText = string.Empty;
            if (ie.InterFrequencyMeasurementResult != null)
            {
                formatData.BeginArray("InterFrequencyMeasurementResult", string.Empty);
                foreach (var item in ie.InterFrequencyMeasurementResult)
                {
                    formatData.BeginArrayItem(arrayItemValueText);
                    formatData.AddField("CellId", item.CellId);
                    formatData.AddField("Rsrp", string.Format("{0:0.00}", item.Rsrp));
                    formatData.AddField("Rsrq", string.Format("{0:0.00}", item.Rsrq));
                    formatData.AddField("Rssi", string.Format("{0:0.00}", item.Rssi));
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformationInterFrequencyChannelInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformationInterFrequencyChannelInfo ie)
        {
            return "HiSilicon Cell Measurement Information Inter-Frequency Channel Info";
        }
    }
}
