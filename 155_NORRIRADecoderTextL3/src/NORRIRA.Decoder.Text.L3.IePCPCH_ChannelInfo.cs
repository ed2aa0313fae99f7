using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePCPCH_ChannelInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePCPCH_ChannelInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("pcpch-UL-ScramblingCode", ie.pcpch_UL_ScramblingCode);
            
            formatData.AddField("pcpch-DL-ChannelisationCode", ie.pcpch_DL_ChannelisationCode);
            
            if (ie.Optionalpcpch_DL_ScramblingCode != null)
            {
                formatData.BeginIE("pcpch-DL-ScramblingCode", IeSecondaryScramblingCode.GetValueText(ie.Optionalpcpch_DL_ScramblingCode));
                IeSecondaryScramblingCode.FormatIE(ie.Optionalpcpch_DL_ScramblingCode, formatData, context);
                formatData.EndIE();
            }
            
			string valuePair2 = String.Empty;
			valuePair2 = String.Format("{0}", L3.Tables.PCP_LengthTable.Lookup(ie.pcp_Length));
			formatData.AddField("pcp-Length", valuePair2);
            
            if (ie.Optionalucsm_Info != null)
            {
                formatData.BeginIE("ucsm-Info", IeUCSM_Info.GetValueText(ie.Optionalucsm_Info));
                IeUCSM_Info.FormatIE(ie.Optionalucsm_Info, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePCPCH_ChannelInfo ie)
        {
           return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePCPCH_ChannelInfo ie)
        {
            return "PCPCH_ChannelInfo";
        }



    }
}
