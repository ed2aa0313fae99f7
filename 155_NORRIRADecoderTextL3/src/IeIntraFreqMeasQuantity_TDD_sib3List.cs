using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqMeasQuantity_TDD_sib3List
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasQuantity_TDD_sib3List ie, FormatData formatData, TextDecoderContext context)
        {
            string strValue = string.Empty;
            if ((object)ie._sequence_1 != null)
            {
                formatData.BeginArray("IntraFreqMeasQuantity-TDD-sib3List", string.Empty);
                foreach (var seq in ie._sequence_1)
                {
                    if (seq == 0)
                    {
                        strValue = "primaryCCPCH-RSCP";
                    }
                    else if (seq == 1)
                    {
                        strValue = "timeslotISCP";
                    }
                    else
                    {
                        strValue = "ERROR Unknown enum";
                    }
                    formatData.BeginArrayItem(strValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasQuantity_TDD_sib3List ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasQuantity_TDD_sib3List ie)
        {
            return "IntraFreqMeasQuantity_TDD_sib3List";
        }
    }
}
