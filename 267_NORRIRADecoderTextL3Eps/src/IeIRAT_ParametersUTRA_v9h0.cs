using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIRAT_ParametersUTRA_v9h0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_v9h0 ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.BeginIE("mfbi_UTRA_r9",
                               NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.mfbi_UTRA_r9));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.mfbi_UTRA_r9,
                                                               formatData,
                                                               context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_v9h0 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_v9h0 ie)
        {
            return "IRAT_ParametersUTRA_v9h0";
        }
    }
}
