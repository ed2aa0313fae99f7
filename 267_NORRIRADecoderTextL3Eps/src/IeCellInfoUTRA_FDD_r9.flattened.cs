namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    
    /// <summary>
    /// UTRA FDD cell information with its BCCH container.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellInfoUTRA_FDD_r9
    {
        /// <summary>
        /// Format IeCellInfoUTRA_FDD_r9 value into FormatData.
        /// </summary>
        /// <param name="ie">IeCellInfoUTRA_FDD_r9 message element.</param>
        /// <param name="formatData">FormatData to put formatted data into.</param>
        /// <param name="context">TextDecoderContext for the formatting postprocess.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellInfoUTRA_FDD_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("physCellId-r9", IePhysCellIdUTRA_FDD.GetValueText(ie.physCellId_r9));
            IePhysCellIdUTRA_FDD.FormatIE(ie.physCellId_r9, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("utra-BCCH-Container-r9", NORRIRA.Decoder.Text.L3EpsInner.IeUtraBcchContainer.GetValueText(ie.utra_BCCH_Container_r9));
            NORRIRA.Decoder.Text.L3EpsInner.IeUtraBcchContainer.FormatIE(ie.utra_BCCH_Container_r9, formatData, context);
            formatData.EndIE();
        }
        
        /// <summary>
        /// Get IeCellInfoUTRA_FDD_r9 value as text
        /// </summary>
        /// <param name="ie">IeCellInfoUTRA_FDD_r9 message element.</param>
        /// <returns>IeCellInfoUTRA_FDD_r9 value in text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellInfoUTRA_FDD_r9 ie)
        {
            return "";
        }
        
        /// <summary>
        /// Get IeCellInfoUTRA_FDD_r9 name
        /// </summary>
        /// <param name="ie">IeCellInfoUTRA_FDD_r9 message element.</param>
        /// <returns>IeCellInfoUTRA_FDD_r9 name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellInfoUTRA_FDD_r9 ie)
        {
            return "CellInfoUTRA-FDD-r9";
        }
    }
}
