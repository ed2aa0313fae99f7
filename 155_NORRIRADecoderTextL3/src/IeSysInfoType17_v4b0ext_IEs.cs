using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType17_v4b0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType17_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.Optionaltdd128SpecificInfo != null)
            {
                if(ie.Optionaltdd128SpecificInfo.Optionalpusch_SysInfoList != null)
                {
                    formatData.BeginIE("pusch-SysInfoList", IePUSCH_SysInfoList_LCR_r4.GetValueText(ie.Optionaltdd128SpecificInfo.Optionalpusch_SysInfoList));
                    IePUSCH_SysInfoList_LCR_r4.FormatIE(ie.Optionaltdd128SpecificInfo.Optionalpusch_SysInfoList, formatData, context);
                    
                    formatData.EndIE();
                }

                if(ie.Optionaltdd128SpecificInfo.Optionalpdsch_SysInfoList != null)
                {
                    formatData.BeginIE("pdsch-SysInfoList", IePDSCH_SysInfoList_LCR_r4.GetValueText(ie.Optionaltdd128SpecificInfo.Optionalpdsch_SysInfoList));
                    IePDSCH_SysInfoList_LCR_r4.FormatIE(ie.Optionaltdd128SpecificInfo.Optionalpdsch_SysInfoList, formatData, context);
                    
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType17_v4b0ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType17_v4b0ext_IEs ie)
        {
            return "SysInfoType17_v4b0ext_IEs";
        }
    }
}
