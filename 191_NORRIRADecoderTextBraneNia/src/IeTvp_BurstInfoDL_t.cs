/*
 * Renders downlink burst information as an array with one item per Info entry. The whole content
 * of each item is a single label built from eight measurement fields. No nested blocks or child
 * fields are written, so every value appears only in that label text.
 */
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvp_BurstInfoDL_t
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvp_BurstInfoDL_t ie, FormatData formatData, TextDecoderContext context)
        {
            string itemText = string.Empty;
            if(ie.Info != null)
            {
                formatData.BeginArray("Info", string.Empty);
                foreach (var element in ie.Info)
                {
                    // The fields go in a fixed order: CI, RxLev, the three metrics, timing error,
                    // frequency error with a Hz suffix, and execution time. Each uses its default
                    // string form with no scaling.
                    itemText = string.Format("CI {0}, Rx {1}, Left {2}, Mid {3}, Right {4}, TErr {5}, Freq {6} Hz, Time {7}", element.CI,element.RxLev,element.LeftMetric,element.MidMetric,element.RightMetric,element.TimingError,element.FrequencyError,element.ExecutionTime);
                    formatData.BeginArrayItem(itemText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvp_BurstInfoDL_t ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvp_BurstInfoDL_t ie)
        {
            return "BurstInfo (DL)";
        }
    }
}
