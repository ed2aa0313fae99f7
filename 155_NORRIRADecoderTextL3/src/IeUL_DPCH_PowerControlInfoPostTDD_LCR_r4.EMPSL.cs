#pragma warning disable 219
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// EMPSL class file
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DPCH_PowerControlInfoPostTDD_LCR_r4
    {

        /// <summary>
        /// FormatIE for Information Element UL_DPCH_PowerControlInfoPostTDD_LCR_r4
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfoPostTDD_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ul-TargetSIR", NORRIRA.Decoder.Text.L3.IeUL_TargetSIR.GetValueText(ie.ul_TargetSIR));
            NORRIRA.Decoder.Text.L3.IeUL_TargetSIR.FormatIE(ie.ul_TargetSIR, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Get Value Text for Information Element UL_DPCH_PowerControlInfoPostTDD_LCR_r4
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfoPostTDD_LCR_r4 ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IeUL_DPCH_PowerControlInfoPostTDD_LCR_r4
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfoPostTDD_LCR_r4 ie)
        {
            return "UL_DPCH_PowerControlInfoPostTDD_LCR_r4";
        }
    }
}
#pragma warning restore 219
