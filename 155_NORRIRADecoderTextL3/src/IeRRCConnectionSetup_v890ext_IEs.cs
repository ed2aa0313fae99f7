namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE Extension for IeRRCConnectionSetup_v890ext_IEs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetup_v890ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v890ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD_v890ext != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD-v890ext", IeDL_SecondaryCellInfoFDD_v890ext.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD_v890ext));
                IeDL_SecondaryCellInfoFDD_v890ext.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD_v890ext, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r8_ext.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                IeDL_HSPDSCH_Information_r8_ext.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
                formatData.EndIE();
            }
            
        }

        /// <summary>
        /// Implement IValueText
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v890ext_IEs ie)
        {
            return string.Empty;

        }

        /// <summary>
        /// Implement IName
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v890ext_IEs ie)
        {
            return "RRCConnectionSetup_v890ext_IEs";
        }
    }
}
