namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCarrierFreqUTRA_TDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqUTRA_TDD ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(Resources.IeCarrierFreqUTRA_TDD_carrierFreq, IeARFCN_ValueUTRA.GetValueText(ie.carrierFreq));
            IeARFCN_ValueUTRA.FormatIE(ie.carrierFreq, formatData, context);
            formatData.EndIE();
            if (ie.OptionalcellReselectionPriority != null)
            {
                formatData.BeginIE(Resources.OptionalcellReselectionPriority, IeCellReselectionPriority.GetValueText(ie.OptionalcellReselectionPriority));
                IeCellReselectionPriority.FormatIE(ie.OptionalcellReselectionPriority, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE(Resources.IeCarrierFreqUTRA_TDD_threshX_High, IeReselectionThreshold.GetValueText(ie.threshX_High));
            IeReselectionThreshold.FormatIE(ie.threshX_High, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(Resources.IeCarrierFreqUTRA_TDD_threshX_Low, IeReselectionThreshold.GetValueText(ie.threshX_Low));
            IeReselectionThreshold.FormatIE(ie.threshX_Low, formatData, context);
            formatData.EndIE();
            formatData.AddField(Resources.IeCarrierFreqUTRA_TDD_q_RxLevMin, ie.q_RxLevMin);
            formatData.AddField(Resources.IeCarrierFreqUTRA_TDD_q_RxLevMinOffset, ie.p_MaxUTRA);
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqUTRA_TDD ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqUTRA_TDD ie)
        {
            return Resources.IeCarrierFreqUTRA_TDD;
        }
    }
}
