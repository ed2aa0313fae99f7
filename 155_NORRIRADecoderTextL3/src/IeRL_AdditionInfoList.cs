using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeRL_AdditionInfoList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInfoList ie, FormatData formatData, TextDecoderContext context)
        {
            string tmpStr = string.Empty;
            if(ie._sequence_1 != null){
                formatData.BeginArray("RL-AdditionInfoList", string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info tmpPrimaryCPICH_Info in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tmpStr);
                    tmpPrimaryCPICH_Info.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInfoList ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInfoList ie)
        {
            return "RL_AdditionInfoList";
        }
    } // class
} // ns
