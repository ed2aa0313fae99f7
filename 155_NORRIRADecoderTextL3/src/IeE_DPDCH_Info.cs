using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DPDCH_Info
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Info ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("e-TFCI-TableIndex", IeE_TFCI_TableIndex.GetValueText(ie.e_TFCI_TableIndex));
            IeE_TFCI_TableIndex.FormatIE(ie.e_TFCI_TableIndex, formatData, context);
            formatData.EndIE();

            if (ie.Optionale_DCH_MinimumSet_E_TFCI != null)
            {
                formatData.BeginIE("e-DCH-MinimumSet-E-TFCI", IeE_DCH_MinimumSet_E_TFCI.GetValueText(ie.Optionale_DCH_MinimumSet_E_TFCI));
                IeE_DCH_MinimumSet_E_TFCI.FormatIE(ie.Optionale_DCH_MinimumSet_E_TFCI, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("reference-E-TFCIs", IeE_DPDCH_Reference_E_TFCIList.GetValueText(ie.reference_E_TFCIs));
            IeE_DPDCH_Reference_E_TFCIList.FormatIE(ie.reference_E_TFCIs, formatData, context);
            formatData.EndIE();
            var enumString = String.Empty;
            enumString = $"{Tables.E_DPDCH_MaxChannelisationCodesTable.Lookup(ie.maxChannelisationCodes)}";
            formatData.AddField("maxChannelisationCodes", enumString);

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

        public static String GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Info ie)
        {
            var sValueText = String.Empty;
            return sValueText;
        }

        public static String GetName(this global::NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Info ie)
        {
            return "E_DPDCH_Info";
        }
    }
}
