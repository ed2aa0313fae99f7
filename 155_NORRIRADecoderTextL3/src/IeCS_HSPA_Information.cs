using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representing IE CS-HSPA-Information
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCS_HSPA_Information
    {
        /// <summary>
        /// Format IE CS-HSPA-Information
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCS_HSPA_Information ie, FormatData formatData, TextDecoderContext context)
        {
            if (null != ie.Optionalul_AMR_Rate)
            {
                string CS_HSPA_InformationText = string.Empty;
                CS_HSPA_InformationText = string.Format("{0}", UL_AMR_RateTable.Lookup(ie.Optionalul_AMR_Rate.Value));
                formatData.AddField("ul-AMR-Rate", CS_HSPA_InformationText);
            }
            formatData.BeginIE("maxCS-Delay", IeMaxCS_Delay.GetValueText(ie.maxCS_Delay));
            IeMaxCS_Delay.FormatIE(ie.maxCS_Delay, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Get the value of the IE as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCS_HSPA_Information ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCS_HSPA_Information ie)
        {
            return "CS_HSPA_Information";
        }

    }
}
