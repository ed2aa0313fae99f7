using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCD_AccessSlotSubchannelList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCD_AccessSlotSubchannelList ie, FormatData formatData, TextDecoderContext context)
        {
            string Li_label = string.Empty;
            if (null != ie._sequence_1)
            {
                formatData.BeginArray("CD-AccessSlotSubchannelList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeCD_AccessSlotSubchannel Li in ie._sequence_1)
                {
                    Li_label = string.Format("{0}", Li.CD_AccessSlotSubchannel);
                    formatData.BeginArrayItem(Li_label);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCD_AccessSlotSubchannelList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCD_AccessSlotSubchannelList ie)
        {
            return "CD_AccessSlotSubchannelList";
        }
    }
}
