using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.L3{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_SysInfoList_SFN_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            String iName = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("PUSCH-SysInfoList-SFN-LCR-r4", String.Empty);
                
                foreach (NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN_LCR_r4._sequence_1Element item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(iName);
                    formatData.BeginIE("pusch-SysInfo", IePUSCH_SysInfo_LCR_r4.GetValueText(item.pusch_SysInfo));
                    IePUSCH_SysInfo_LCR_r4.FormatIE(item.pusch_SysInfo,formatData, context);
                    formatData.EndIE();
                    if (item.Optionalsfn_TimeInfo != null)
                    {
                        formatData.BeginIE("sfn-TimeInfo", IeSFN_TimeInfo.GetValueText(item.Optionalsfn_TimeInfo));
                        IeSFN_TimeInfo.FormatIE(item.Optionalsfn_TimeInfo,formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN_LCR_r4 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN_LCR_r4 ie)
        {
            return "PUSCH_SysInfoList_SFN_LCR_r4";
        }
    }
}
