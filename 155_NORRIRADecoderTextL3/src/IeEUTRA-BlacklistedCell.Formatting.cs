namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_BlacklistedCell
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_BlacklistedCell ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("physicalCellIdentity", IeEUTRA_PhysicalCellIdentity.GetValueText(ie.physicalCellIdentity));
            NORRIRA.Decoder.Text.L3.IeEUTRA_PhysicalCellIdentity.FormatIE(ie.physicalCellIdentity, formatData, context);
            formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_BlacklistedCell ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_BlacklistedCell ie)
        {
            return "EUTRA_BlacklistedCell";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
