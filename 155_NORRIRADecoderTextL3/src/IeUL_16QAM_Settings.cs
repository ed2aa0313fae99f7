namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Resources;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_16QAM_Settings
    {
        public static void FormatIE(this Messages.L3.IeUL_16QAM_Settings ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("beta-Ed-Gain-E-AGCH-Table-Selection", ie.beta_Ed_Gain_E_AGCH_Table_Selection);
        }

        public static string GetValueText(this Messages.L3.IeUL_16QAM_Settings ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeUL_16QAM_Settings ie)
        {
            return "UL_16QAM_Settings";
        }
    }
}
