using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIRAT_ParametersUTRA_TDD_v1020
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_TDD_v1020 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("e-RedirectionUTRA-TDD_r10", ie.e_RedirectionUTRA_TDD_r10.GetValueText());
            ie.e_RedirectionUTRA_TDD_r10.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_TDD_v1020 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_TDD_v1020 ie)
        {
            return "iRAT-ParametersUTRA-TDD-v1020";
        }
    }
}
