namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFreqPriorityUTRA_TDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityUTRA_TDD ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(Resources.IeFreqPriorityUTRA_TDD_carrierFreq, IeARFCN_ValueUTRA.GetValueText(ie.carrierFreq));
            IeARFCN_ValueUTRA.FormatIE(ie.carrierFreq, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(Resources.IeFreqPriorityUTRA_TDD_cellReselectionPriority, IeCellReselectionPriority.GetValueText(ie.cellReselectionPriority));
            IeCellReselectionPriority.FormatIE(ie.cellReselectionPriority, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityUTRA_TDD ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityUTRA_TDD ie)
        {
            return Resources.IeFreqPriorityUTRA_TDD;
        }
    }
}
