using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRL_AdditionInformationList_SecULFreq
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList_SecULFreq ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string RL_AdditionInformationList_SecULFreq_Index = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("RL-AdditionInformationList-SecULFreq", string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_SecULFreq currItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(RL_AdditionInformationList_SecULFreq_Index);
                    currItem.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList_SecULFreq ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList_SecULFreq ie)
        {
            return "RL_AdditionInformationList_SecULFreq";
        }
    }
}
