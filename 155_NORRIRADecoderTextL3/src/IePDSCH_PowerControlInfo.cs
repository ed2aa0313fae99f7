namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// TextDecoderExtension Interface IePDSCH_PowerControlInfo
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_PowerControlInfo
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_PowerControlInfo ie, FormatData formatData, TextDecoderContext context) {
            if (ie.Optionaltpc_StepSizeTDD != null) {
				formatData.BeginIE("tpc-StepSizeTDD", IeTPC_StepSizeTDD.GetValueText(ie.Optionaltpc_StepSizeTDD)) ;
				IeTPC_StepSizeTDD.FormatIE(ie.Optionaltpc_StepSizeTDD, formatData, context) ;
				formatData.EndIE();
			}
			if (ie.Optionalul_CCTrChTPCList != null) {
				formatData.BeginIE("ul-CCTrChTPCList", IeUL_CCTrChTPCList.GetValueText(ie.Optionalul_CCTrChTPCList)) ;
				IeUL_CCTrChTPCList.FormatIE(ie.Optionalul_CCTrChTPCList, formatData, context) ;
				formatData.EndIE();
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_PowerControlInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_PowerControlInfo ie)
        {
            return "PDSCH_PowerControlInfo";
        }

    }

}
