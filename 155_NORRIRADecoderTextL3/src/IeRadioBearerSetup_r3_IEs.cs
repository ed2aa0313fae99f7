// NOTE: Generated code, do not edit
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerSetup_r3_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r3_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();

            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                IeIntegrityProtectionModeInfo.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));
                IeCipheringModeInfo.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                IeU_RNTI.FormatIE(ie.Optionalnew_U_RNTI, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                IeC_RNTI.FormatIE(ie.Optionalnew_C_RNTI, formatData, context);
                formatData.EndIE();
            }

            string _rrc_StateIndicatorString = string.Empty;
            _rrc_StateIndicatorString = string.Format("{0}", Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            formatData.AddField("rrc-StateIndicator", _rrc_StateIndicatorString);

            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                IeUTRAN_DRX_CycleLengthCoefficient.FormatIE(ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo.GetValueText(ie.Optionalcn_InformationInfo));
                IeCN_InformationInfo.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalsrb_InformationSetupList != null)
            {
                formatData.BeginIE("srb-InformationSetupList", IeSRB_InformationSetupList.GetValueText(ie.Optionalsrb_InformationSetupList));
                IeSRB_InformationSetupList.FormatIE(ie.Optionalsrb_InformationSetupList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalrab_InformationSetupList != null)
            {
                formatData.BeginIE("rab-InformationSetupList", IeRAB_InformationSetupList.GetValueText(ie.Optionalrab_InformationSetupList));
                IeRAB_InformationSetupList.FormatIE(ie.Optionalrab_InformationSetupList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalrb_InformationAffectedList != null)
            {
                formatData.BeginIE("rb-InformationAffectedList", IeRB_InformationAffectedList.GetValueText(ie.Optionalrb_InformationAffectedList));
                IeRB_InformationAffectedList.FormatIE(ie.Optionalrb_InformationAffectedList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                IeDL_CounterSynchronisationInfo.FormatIE(ie.Optionaldl_CounterSynchronisationInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_CommonTransChInfo != null)
            {
                formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo.GetValueText(ie.Optionalul_CommonTransChInfo));
                IeUL_CommonTransChInfo.FormatIE(ie.Optionalul_CommonTransChInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_deletedTransChInfoList != null)
            {
                formatData.BeginIE("ul-deletedTransChInfoList", IeUL_DeletedTransChInfoList.GetValueText(ie.Optionalul_deletedTransChInfoList));
                IeUL_DeletedTransChInfoList.FormatIE(ie.Optionalul_deletedTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
                IeUL_AddReconfTransChInfoList.FormatIE(ie.Optionalul_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldummy != null)
            {
                string _dummyChoice = string.Empty;
                if (ie.Optionaldummy._choice_2 == NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r3_IEs.dummy.Choice_2.fdd)
                {
                    _dummyChoice = "fdd";
                }
                else if (ie.Optionaldummy._choice_2 == NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r3_IEs.dummy.Choice_2.tdd)
                {
                    _dummyChoice = "tdd";
                }
                else
                {
                    _dummyChoice = "ERROR Unknown choice";
                }
                formatData.AddField("dummy", _dummyChoice);

                if (ie.Optionaldummy.Optionalfdd != null)
                {
                    if (ie.Optionaldummy.Optionalfdd.Optionaldummy1 != null)
                    {
                        formatData.BeginIE("dummy1", IeCPCH_SetID.GetValueText(ie.Optionaldummy.Optionalfdd.Optionaldummy1));
                        IeCPCH_SetID.FormatIE(ie.Optionaldummy.Optionalfdd.Optionaldummy1, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionaldummy.Optionalfdd.Optionaldummy2 != null)
                    {
                        formatData.BeginIE("dummy2", IeDRAC_StaticInformationList.GetValueText(ie.Optionaldummy.Optionalfdd.Optionaldummy2));
                        IeDRAC_StaticInformationList.FormatIE(ie.Optionaldummy.Optionalfdd.Optionaldummy2, formatData, context);
                        formatData.EndIE();
                    }
                }

            }

            if (ie.Optionaldl_CommonTransChInfo != null)
            {
                formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo.GetValueText(ie.Optionaldl_CommonTransChInfo));
                IeDL_CommonTransChInfo.FormatIE(ie.Optionaldl_CommonTransChInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_DeletedTransChInfoList != null)
            {
                formatData.BeginIE("dl-DeletedTransChInfoList", IeDL_DeletedTransChInfoList.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
                IeDL_DeletedTransChInfoList.FormatIE(ie.Optionaldl_DeletedTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                IeDL_AddReconfTransChInfoList.FormatIE(ie.Optionaldl_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_ChannelRequirement != null)
            {
                formatData.BeginIE("ul-ChannelRequirement", IeUL_ChannelRequirement.GetValueText(ie.Optionalul_ChannelRequirement));
                IeUL_ChannelRequirement.FormatIE(ie.Optionalul_ChannelRequirement, formatData, context);
                formatData.EndIE();
            }

            string _modeSpecificPhysChInfoString = string.Empty;
            if (ie._choice_4 == NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r3_IEs.Choice_4.fdd)
            {
                _modeSpecificPhysChInfoString = "fdd";
            }
            else if (ie._choice_4 == NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r3_IEs.Choice_4.tdd)
            {
                _modeSpecificPhysChInfoString = "tdd";
            }
            else
            {
                _modeSpecificPhysChInfoString = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificPhysChInfo", _modeSpecificPhysChInfoString);

            if (ie.Optionalfdd_1 != null)
            {
                if (ie.Optionalfdd_1.Optionaldummy != null)
                {
                    formatData.BeginIE("dummy", IeDL_PDSCH_Information.GetValueText(ie.Optionalfdd_1.Optionaldummy));
                    IeDL_PDSCH_Information.FormatIE(ie.Optionalfdd_1.Optionaldummy, formatData, context);
                    formatData.EndIE();
                }

            }

            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation.GetValueText(ie.Optionaldl_CommonInformation));
                IeDL_CommonInformation.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List.GetValueText(ie.Optionaldl_InformationPerRL_List));
                IeDL_InformationPerRL_List.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r3_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r3_IEs ie)
        {
            string name = "RadioBearerSetup_r3_IEs";
            return name;
        }
    }
}
