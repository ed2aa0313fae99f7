using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IePichChannelisationCodeList_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePichChannelisationCodeList_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string tmpStr = string.Empty;
            if(ie._sequence_1 != null){
                formatData.BeginArray("PichChannelisationCodeList-LCR-r4", string.Empty);
                foreach(DL_TS_ChannelisationCode tmpDL_TS_ChannelisationCode in ie._sequence_1)
                {
                    tmpStr = string.Format("{0}", Tables.DL_TS_ChannelisationCodeTable.Lookup(tmpDL_TS_ChannelisationCode));
                    formatData.BeginArrayItem(tmpStr);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePichChannelisationCodeList_LCR_r4 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePichChannelisationCodeList_LCR_r4 ie)
        {
            return "PichChannelisationCodeList_LCR_r4";
        }
    } // class
} // ns
