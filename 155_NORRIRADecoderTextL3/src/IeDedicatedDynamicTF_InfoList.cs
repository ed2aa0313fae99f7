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
    public static class IeDedicatedDynamicTF_InfoList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDedicatedDynamicTF_InfoList ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("DedicatedDynamicTF-InfoList", string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeDedicatedDynamicTF_Info tempSeqItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tempString);
                    NORRIRA.Decoder.Text.L3.IeDedicatedDynamicTF_Info.FormatIE(tempSeqItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDedicatedDynamicTF_InfoList ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDedicatedDynamicTF_InfoList ie)
        {
            return "DedicatedDynamicTF_InfoList";
        }
    }
}
