using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeClockData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeClockData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("REF_COUNT", ie.REF_COUNT);
            formatData.AddField("WEEK_NUMBER", ie.WEEK_NUMBER);
            formatData.AddField("GPS_MS", ie.GPS_MS);
            formatData.AddField("TIME_BIAS", ie.TIME_BIAS);
            formatData.AddField("TIME_UNCERTAINTY", ie.TIME_UNCERTAINTY);
            formatData.AddField("MS_AMBIGUITY", ie.MS_AMBIGUITY);
            formatData.AddField("FREQ_BIAS", ie.FREQ_BIAS);
            formatData.AddField("FREQ_UNCERTAINTY", ie.FREQ_UNCERTAINTY);
            formatData.AddField("PRIVATE_1", ie.PRIVATE_1);
            formatData.AddField("PRIVATE_2", ie.PRIVATE_2);
            formatData.AddField("RESERVED_1", ie.RESERVED_1);
            formatData.AddField("RESERVED_2", ie.RESERVED_2);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeClockData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeClockData ie)
        {
            return "ClockData";
        }
    }
}
