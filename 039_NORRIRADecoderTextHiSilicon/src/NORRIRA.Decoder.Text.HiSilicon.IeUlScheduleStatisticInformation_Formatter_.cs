using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
	/// Defines extension methods to decode IeUlScheduleStatisticInformation 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlScheduleStatisticInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeUlScheduleStatisticInformation ie, FormatData formatData, TextDecoderContext context)
        {
            string element_text = string.Empty;
            if (ie.McsCount != null)
            {
                formatData.BeginArray("", string.Empty);
                foreach (uint mcsCount in ie.McsCount)
                {
                    element_text = string.Format("{0}", mcsCount);
                    formatData.BeginArrayItem(element_text);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            formatData.AddField("", ie.QpskTotalNum);
            formatData.AddField("", ie.Qam16TotalNum);
            formatData.AddField("", ie.Qam64TotalNum);
            formatData.AddField("", ie.Throughput);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeUlScheduleStatisticInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeUlScheduleStatisticInformation ie)
        {
            return "IE_UL_SCHEDULE_STATISTIC_INFORMATION";
        }
    }
}
