using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonUsedFreqWList_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqWList_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("NonUsedFreqWList-r6", string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeW tempSeqItem in ie._sequence_1)
                {
                    tempString = string.Format("{0}", tempSeqItem.W);
                    formatData.BeginArrayItem(tempString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqWList_r6 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqWList_r6 ie)
        {
            return "NonUsedFreqWList_r6";
        }
    }
}
