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
    /// TextDecoderExtension Interface IeIntraFreqReportingCriteria_1b_r5
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqReportingCriteria_1b_r5
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingCriteria_1b_r5 ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("periodicReportingInfo-1b", IePeriodicReportingInfo_1b.GetValueText(ie.periodicReportingInfo_1b)) ;
			IePeriodicReportingInfo_1b.FormatIE(ie.periodicReportingInfo_1b, formatData, context) ;
			formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingCriteria_1b_r5 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingCriteria_1b_r5 ie)
        {
            return "IntraFreqReportingCriteria_1b_r5";
        }

    }

}
