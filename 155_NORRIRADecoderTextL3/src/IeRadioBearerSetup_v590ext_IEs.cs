using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerSetup_v590ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v590ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
    
            if (ie.Optionaldl_TPC_PowerOffsetPerRL_List != null)
            {
                formatData.BeginIE("dl-TPC-PowerOffsetPerRL-List", ie.Optionaldl_TPC_PowerOffsetPerRL_List.GetValueText());
                ie.Optionaldl_TPC_PowerOffsetPerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v590ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v590ext_IEs ie)
        {
            return "RadioBearerSetup_v590ext_IEs";
        }
    }
}
