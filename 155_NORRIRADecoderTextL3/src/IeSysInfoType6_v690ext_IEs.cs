using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType6_v690ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaladditionalPRACH_TF_and_TFCS_CCCH_List != null)
            {
                formatData.BeginIE("additionalPRACH-TF-and-TFCS-CCCH-List", IeAdditionalPRACH_TF_and_TFCS_CCCH_List.GetValueText(ie.OptionaladditionalPRACH_TF_and_TFCS_CCCH_List));
                ie.OptionaladditionalPRACH_TF_and_TFCS_CCCH_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v690ext_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v690ext_IEs ie)
        {
            return "SysInfoType6_v690ext_IEs";
        }
    }
}
