namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysCellIdUTRA_FDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdUTRA_FDD ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdUTRA_FDD ie)
        {
            string valuetext = string.Empty;
            valuetext = string.Format("{0}", ie.PhysCellIdUTRA_FDD);
            return valuetext;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdUTRA_FDD ie)
        {
            return "physCellIdUTRA-FDD";
        }
    }
}
