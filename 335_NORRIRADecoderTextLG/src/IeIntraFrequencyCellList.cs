using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.LG;
using NORRIRA.Decoder.Text.Internal;

namespace NORRIRA.Decoder.Text.LG
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFrequencyCellList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeIntraFrequencyCellList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Current Downlink Frequency", ie.CurrentDownlinkFrequency);
            formatData.AddField("numIntraCells", ie.NumIntraCells);
            if (ie.IntraCellInfo != null)
            {
                formatData.BeginArray("IntraCellInfo", string.Empty);
                foreach (NORRIRA.Decoder.Messages.LG.IeIntraCellInfoItem item in ie.IntraCellInfo)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.BeginIE(IeIntraCellInfoItem.GetName(item), IeIntraCellInfoItem.GetValueText(item));
                    IeIntraCellInfoItem.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeIntraFrequencyCellList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeIntraFrequencyCellList ie)
        {
            return "IntraFrequencyCellList";
        }
    }
}
