using System.CodeDom.Compiler;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // SysInfoTypeSB2-v6b0ext 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoTypeSB2_v6b0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB2_v6b0ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalextSIBTypeInfoSchedulingInfo_List != null)
            {
                formatData.BeginIE("extSIBTypeInfoSchedulingInfo-List", IeExtSIBTypeInfoSchedulingInfo_List.GetValueText(ie.OptionalextSIBTypeInfoSchedulingInfo_List));
                IeExtSIBTypeInfoSchedulingInfo_List.FormatIE(ie.OptionalextSIBTypeInfoSchedulingInfo_List, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB2_v6b0ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB2_v6b0ext ie)
        {
            return @"SysInfoTypeSB2_v6b0ext";
        }
    }
}
