namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    //## accessModifier.Public;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DPDCH_Info_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Info_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            String tempStr;
            //Fields==========================================

            //IE:E-TFCI-TableIndex
            formatData.BeginIE("e-TFCI-TableIndex", IeE_TFCI_TableIndex.GetValueText(ie.e_TFCI_TableIndex));
            IeE_TFCI_TableIndex.FormatIE(ie.e_TFCI_TableIndex, formatData, context);
            formatData.EndIE();

            //IE:E-DCH-MinimumSet-E-TFCI
            if (ie.Optionale_DCH_MinimumSet_E_TFCI != null)
            {
                formatData.BeginIE("e-DCH-MinimumSet-E-TFCI", IeE_DCH_MinimumSet_E_TFCI.GetValueText(ie.Optionale_DCH_MinimumSet_E_TFCI));
                IeE_DCH_MinimumSet_E_TFCI.FormatIE(ie.Optionale_DCH_MinimumSet_E_TFCI, formatData, context);
                formatData.EndIE();
            }

            //IE:Reference-E-TFCIs
            formatData.BeginIE("reference-E-TFCIs", IeE_DPDCH_Reference_E_TFCIList_r7.GetValueText(ie.reference_E_TFCIs));
            IeE_DPDCH_Reference_E_TFCIList_r7.FormatIE(ie.reference_E_TFCIs, formatData, context);
            formatData.EndIE();

            //Enum:E_DPDCH_MaxChannelisationCodes
            tempStr = String.Empty;
            tempStr = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.E_DPDCH_MaxChannelisationCodesTable.Lookup(ie.maxChannelisationCodes));
            formatData.AddField("maxChannelisationCodes", tempStr);

            //IE:E-DPDCH-PL-NonMax
            formatData.BeginIE("pl-NonMax", IeE_DPDCH_PL_NonMax.GetValueText(ie.pl_NonMax));
            IeE_DPDCH_PL_NonMax.FormatIE(ie.pl_NonMax, formatData, context);
            formatData.EndIE();

            //IE:E-DPDCH-SchedulingInfoConfiguration
            formatData.BeginIE("schedulingInfoConfiguration", IeE_DPDCH_SchedulingInfoConfiguration.GetValueText(ie.schedulingInfoConfiguration));
            IeE_DPDCH_SchedulingInfoConfiguration.FormatIE(ie.schedulingInfoConfiguration, formatData, context);
            formatData.EndIE();

            //Fields==========================================
            if (ie.OptionalthreeIndexStepThreshold != null)
            {
                formatData.AddField("threeIndexStepThreshold", ie.OptionalthreeIndexStepThreshold);
            }

            //Fields==========================================
            if (ie.OptionaltwoIndexStepThreshold != null)
            {
                formatData.AddField("twoIndexStepThreshold", ie.OptionaltwoIndexStepThreshold);
            }

        }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Info_r7 ie)
        {
            return String.Empty;
        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Info_r7 ie)
        {
            return "E_DPDCH_Info_r7";
        }
    }
}
