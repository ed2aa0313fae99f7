#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommon_E_DCH_ResourceInfoList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_ResourceInfoList ie, FormatData formatData, TextDecoderContext context)
        {
             // Present a nullable integer field.
             if (ie.Optionals_offset != null) formatData.AddField("s-offset", ie.Optionals_offset);
			
             // Present a nullable integer field.
             if (ie.Optionalf_dpch_ChannelisationCodeNumber != null) formatData.AddField("f-dpch-ChannelisationCodeNumber", ie.Optionalf_dpch_ChannelisationCodeNumber);
			if(ie.Optionale_RGCH_Information != null)
			{
				formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information_CommonEdch.GetValueText(ie.Optionale_RGCH_Information)); IeE_RGCH_Information_CommonEdch.FormatIE(ie.Optionale_RGCH_Information, formatData, context); formatData.EndIE();
			} 
            formatData.BeginIE("e-hich-Info", IeE_HICH_Information_CommonEdch.GetValueText(ie.e_hich_Info)); IeE_HICH_Information_CommonEdch.FormatIE(ie.e_hich_Info, formatData, context); formatData.EndIE(); 
            formatData.BeginIE("ul-DPCH-CodeInfoForCommonEDCH", IeUL_DPCH_CodeInfoForCommonEDCH.GetValueText(ie.ul_DPCH_CodeInfoForCommonEDCH)); IeUL_DPCH_CodeInfoForCommonEDCH.FormatIE(ie.ul_DPCH_CodeInfoForCommonEDCH, formatData, context); formatData.EndIE(); 
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_ResourceInfoList ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_ResourceInfoList ie)
        {
            return "Common_E_DCH_ResourceInfoList";
        }
    }
        
}
