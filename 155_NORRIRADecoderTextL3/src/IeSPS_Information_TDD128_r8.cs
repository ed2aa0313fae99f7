using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSPS_Information_TDD128_r8
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSPS_Information_TDD128_r8 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionale_dch_SPS_Info != null)
            {
                formatData.BeginIE("e-dch-SPS-Info", IeE_DCH_SPS_Information_TDD128.GetValueText(ie.Optionale_dch_SPS_Info));
                IeE_DCH_SPS_Information_TDD128.FormatIE(ie.Optionale_dch_SPS_Info, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalhs_dsch_SPS_Info != null)
            {
                formatData.BeginIE("hs-dsch-SPS-Info", IeHS_DSCH_SPS_Information_TDD128.GetValueText(ie.Optionalhs_dsch_SPS_Info));
                IeHS_DSCH_SPS_Information_TDD128.FormatIE(ie.Optionalhs_dsch_SPS_Info, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSPS_Information_TDD128_r8 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSPS_Information_TDD128_r8 ie)
        {
            return "SPS_Information_TDD128_r8";
        }
    }
}
