namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Text;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Text.SharedUtility.Tables;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetup_r3_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r3_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("initialUE-Identity", IeInitialUE_Identity.GetValueText(ie.initialUE_Identity));
            IeInitialUE_Identity.FormatIE(ie.initialUE_Identity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();

            if (ie.OptionalactivationTime != null) {
                    formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                    IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
                    formatData.EndIE();
            }

            formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.new_U_RNTI));
            IeU_RNTI.FormatIE(ie.new_U_RNTI, formatData, context);
            formatData.EndIE();

            if (ie.Optionalnew_c_RNTI != null) {
                    formatData.BeginIE("new-c-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_c_RNTI));
                    IeC_RNTI.FormatIE(ie.Optionalnew_c_RNTI, formatData, context);
                    formatData.EndIE();
            }
            {
            string rrc_StateIndicatorName = string.Empty;
            rrc_StateIndicatorName = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            formatData.AddField("rrc-StateIndicator", rrc_StateIndicatorName);
            }

            formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.utran_DRX_CycleLengthCoeff));
            IeUTRAN_DRX_CycleLengthCoefficient.FormatIE(ie.utran_DRX_CycleLengthCoeff, formatData, context);
            formatData.EndIE();

            if (ie.OptionalcapabilityUpdateRequirement != null) {
                    formatData.BeginIE("capabilityUpdateRequirement", IeCapabilityUpdateRequirement.GetValueText(ie.OptionalcapabilityUpdateRequirement));
                    IeCapabilityUpdateRequirement.FormatIE(ie.OptionalcapabilityUpdateRequirement, formatData, context);
                    formatData.EndIE();
            }

            formatData.BeginIE("srb-InformationSetupList", IeSRB_InformationSetupList2.GetValueText(ie.srb_InformationSetupList));
            IeSRB_InformationSetupList2.FormatIE(ie.srb_InformationSetupList, formatData, context);
            formatData.EndIE();

            if (ie.Optionalul_CommonTransChInfo != null) {
                    formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo.GetValueText(ie.Optionalul_CommonTransChInfo));
                    IeUL_CommonTransChInfo.FormatIE(ie.Optionalul_CommonTransChInfo, formatData, context);
                    formatData.EndIE();
            }

            formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList.GetValueText(ie.ul_AddReconfTransChInfoList));
            IeUL_AddReconfTransChInfoList.FormatIE(ie.ul_AddReconfTransChInfoList, formatData, context);
            formatData.EndIE();

            if (ie.Optionaldl_CommonTransChInfo != null) {
                    formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo.GetValueText(ie.Optionaldl_CommonTransChInfo));
                    IeDL_CommonTransChInfo.FormatIE(ie.Optionaldl_CommonTransChInfo, formatData, context);
                    formatData.EndIE();
            }

            formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList.GetValueText(ie.dl_AddReconfTransChInfoList));
            IeDL_AddReconfTransChInfoList.FormatIE(ie.dl_AddReconfTransChInfoList, formatData, context);
            formatData.EndIE();

            if (ie.OptionalfrequencyInfo != null) {
                    formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                    IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                    formatData.EndIE();
            }

            if (ie.OptionalmaxAllowedUL_TX_Power != null) {
                    formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                    IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
                    formatData.EndIE();
            }

            if (ie.Optionalul_ChannelRequirement != null) {
                    formatData.BeginIE("ul-ChannelRequirement", IeUL_ChannelRequirement.GetValueText(ie.Optionalul_ChannelRequirement));
                    IeUL_ChannelRequirement.FormatIE(ie.Optionalul_ChannelRequirement, formatData, context);
                    formatData.EndIE();
            }

            if (ie.Optionaldl_CommonInformation != null) {
                    formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation.GetValueText(ie.Optionaldl_CommonInformation));
                    IeDL_CommonInformation.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);
                    formatData.EndIE();
            }

            if (ie.Optionaldl_InformationPerRL_List != null) {
                    formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List.GetValueText(ie.Optionaldl_InformationPerRL_List));
                    IeDL_InformationPerRL_List.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);
                    formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r3_IEs ie)

        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r3_IEs ie)
        {
            return "RRCConnectionSetup_r3_IEs";
        }
    }
}
