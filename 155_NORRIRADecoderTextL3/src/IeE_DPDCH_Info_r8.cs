namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using System.Linq;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "E-DPDCH-Info-r8" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DPDCH_Info_r8
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Info_r8 ie, FormatData formatData, TextDecoderContext context)
        {
            string valText = string.Empty;

            formatData.BeginIE("e-TFCI-TableIndex", IeE_TFCI_TableIndex.GetValueText(ie.e_TFCI_TableIndex));
            IeE_TFCI_TableIndex.FormatIE(ie.e_TFCI_TableIndex, formatData, context);
            formatData.EndIE();
            if (ie.Optionale_DCH_MinimumSet_E_TFCI != null)
            {
                formatData.BeginIE("e-DCH-MinimumSet-E-TFCI", IeE_DCH_MinimumSet_E_TFCI.GetValueText(ie.Optionale_DCH_MinimumSet_E_TFCI));
                IeE_DCH_MinimumSet_E_TFCI.FormatIE(ie.Optionale_DCH_MinimumSet_E_TFCI, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("reference-E-TFCIs", IeE_DPDCH_Reference_E_TFCIList_r7.GetValueText(ie.reference_E_TFCIs));
            IeE_DPDCH_Reference_E_TFCIList_r7.FormatIE(ie.reference_E_TFCIs, formatData, context);
            formatData.EndIE();
            if (ie.OptionalminReduced_E_DPDCH_GainFactor != null)
            {
                valText = string.Empty;
                valText = string.Format("{0}", Tables.MinReduced_E_DPDCH_GainFactorTable.Lookup((MinReduced_E_DPDCH_GainFactor)ie.OptionalminReduced_E_DPDCH_GainFactor));
                formatData.AddField("minReduced-E-DPDCH-GainFactor", valText);
            }
            valText = string.Empty;
            valText = string.Format("{0}", Tables.E_DPDCH_MaxChannelisationCodesTable.Lookup(ie.maxChannelisationCodes));
            formatData.AddField("maxChannelisationCodes", valText);
            formatData.BeginIE("pl-NonMax", IeE_DPDCH_PL_NonMax.GetValueText(ie.pl_NonMax));
            IeE_DPDCH_PL_NonMax.FormatIE(ie.pl_NonMax, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("schedulingInfoConfiguration", IeE_DPDCH_SchedulingInfoConfiguration.GetValueText(ie.schedulingInfoConfiguration));
            IeE_DPDCH_SchedulingInfoConfiguration.FormatIE(ie.schedulingInfoConfiguration, formatData, context);
            formatData.EndIE();
            if (ie.OptionalthreeIndexStepThreshold != null)
            {
                formatData.AddField("threeIndexStepThreshold", ie.OptionalthreeIndexStepThreshold);
            }
            if (ie.OptionaltwoIndexStepThreshold != null)
            {
                formatData.AddField("twoIndexStepThreshold", ie.OptionaltwoIndexStepThreshold);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Info_r8 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Info_r8 ie)
        {
            return "E_DPDCH_Info_r8";
        }
    }
}
