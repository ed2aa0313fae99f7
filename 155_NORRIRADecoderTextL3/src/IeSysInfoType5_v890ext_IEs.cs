using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType5_v890ext_IEs
    {
        public static void FormatIE(this Messages.L3.IeSysInfoType5_v890ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsecondFrequencyInfo != null)
            {
                formatData.BeginIE("secondFrequencyInfo", IeFrequencyInfoTDD.GetValueText(ie.OptionalsecondFrequencyInfo));
                IeFrequencyInfoTDD.FormatIE(ie.OptionalsecondFrequencyInfo, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalcommonEDCHSystemInfo != null)
            {
                formatData.BeginIE("commonEDCHSystemInfo", IeCommonEDCHSystemInfo.GetValueText(ie.OptionalcommonEDCHSystemInfo));
                IeCommonEDCHSystemInfo.FormatIE(ie.OptionalcommonEDCHSystemInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeSysInfoType5_v890ext_IEs ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeSysInfoType5_v890ext_IEs ie)
        {
            return "SysInfoType5_v890ext_IEs";
        }
    }
}
