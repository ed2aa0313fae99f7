using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmRssiMeasurement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeGsmRssiMeasurement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Gap start cfn", ie.GapStartCfn);
            formatData.AddField("Gap start frame num", ie.GapStartFrameNum);
            formatData.AddField("Gap start offset", ie.GapStartOffset);
            formatData.AddField("Num GSM RSSI-burst", ie.NumGsmRssiBurst);
            string arrayItemValueText = string.Empty;
            if (ie.MeasuredRssiBursts != null)
            {
                formatData.BeginArray("RSSI-burst", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeRssiBurst item in ie.MeasuredRssiBursts)
                {
                    formatData.BeginArrayItem(arrayItemValueText);
                    IeRssiBurst.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeGsmRssiMeasurement ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeGsmRssiMeasurement ie)
        {
            return "GSM RSSI MEASUREMENT RESULTS";
        }
    }
}
