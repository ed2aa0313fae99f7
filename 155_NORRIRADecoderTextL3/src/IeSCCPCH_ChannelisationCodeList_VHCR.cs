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
    public static class IeSCCPCH_ChannelisationCodeList_VHCR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_ChannelisationCodeList_VHCR ie, FormatData formatData, TextDecoderContext context)
        {
            string tmpStr = string.Empty;
            if(ie._sequence_1 != null){
                formatData.BeginArray("SCCPCH-ChannelisationCodeList-VHCR", string.Empty);
                foreach(SCCPCH_ChannelisationCode_VHCR tmpSCCPCH_ChannelisationCode_VHCR in ie._sequence_1)
                {
                    tmpStr = string.Format("{0}", Tables.SCCPCH_ChannelisationCode_VHCRTable.Lookup(tmpSCCPCH_ChannelisationCode_VHCR));
                    formatData.BeginArrayItem(tmpStr);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_ChannelisationCodeList_VHCR ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_ChannelisationCodeList_VHCR ie)
        {
            return "SCCPCH_ChannelisationCodeList_VHCR";
        }
    } // class
} // ns
