using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // SysInfoType17-v590ext-IEs 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType17_v590ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType17_v590ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalhcr_r5_SpecificInfo != null)
            {
                if (ie.Optionalhcr_r5_SpecificInfo.Optionalpusch_SysInfoList != null)
                {
                    formatData.BeginIE("pusch-SysInfoList", IePUSCH_SysInfoList_HCR_r5.GetValueText(ie.Optionalhcr_r5_SpecificInfo.Optionalpusch_SysInfoList));
                    IePUSCH_SysInfoList_HCR_r5.FormatIE(ie.Optionalhcr_r5_SpecificInfo.Optionalpusch_SysInfoList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalhcr_r5_SpecificInfo.Optionalpdsch_SysInfoList != null)
                {
                    formatData.BeginIE("pdsch-SysInfoList", IePDSCH_SysInfoList_HCR_r5.GetValueText(ie.Optionalhcr_r5_SpecificInfo.Optionalpdsch_SysInfoList));
                    IePDSCH_SysInfoList_HCR_r5.FormatIE(ie.Optionalhcr_r5_SpecificInfo.Optionalpdsch_SysInfoList, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType17_v590ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType17_v590ext_IEs ie)
        {
            return @"SysInfoType17_v590ext_IEs";
        }
    }
}
