namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;


    /// <summary>
    /// Provides some helper methods on class <see cref="NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r11_IEs"/>.
    /// </summary>
    /// <remarks>
    /// Rename not supported...
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_r11_IEs
    {
        /// <summary>
        /// Formats this instance by writing the results on to the given <see cref="FormatData"/>
        /// class.
        /// </summary>
        ///
        /// <param name="ie">
        /// The instance to format.
        /// </param>
        /// <param name="formatData">
        /// The class to write the formatted information on.
        /// </param>
        /// <param name="context">
        /// The message context to allow different processes.
        /// </param>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Matches the field name")]
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r11_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo_r7.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                IeIntegrityProtectionModeInfo_r7.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo_r7.GetValueText(ie.OptionalcipheringModeInfo));
                IeCipheringModeInfo_r7.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldelayRestrictionFlag != null)
            {
                string stringValue26 = string.Empty;
                stringValue26 = string.Format("{0}", Tables.DelayRestrictionFlagTable.Lookup(ie.OptionaldelayRestrictionFlag.Value));
                formatData.AddField("delayRestrictionFlag", stringValue26);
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
            if (ie.Optionalnew_DSCH_RNTI != null)
            {
                formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
                IeDSCH_RNTI.FormatIE(ie.Optionalnew_DSCH_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                IeH_RNTI.FormatIE(ie.Optionalnew_H_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewSecondary_E_RNTI != null)
            {
                formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
                IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
                formatData.EndIE();
            }
            {
                string stringValue27 = string.Empty;
                stringValue27 = string.Format("{0}", Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
                formatData.AddField("rrc-StateIndicator", stringValue27);
            }
            if (ie.OptionalueMobilityStateIndicator != null)
            {
                string stringValue28 = string.Empty;
                stringValue28 = string.Format("{0}", Tables.High_MobilityDetectedTable.Lookup(ie.OptionalueMobilityStateIndicator.Value));
                formatData.AddField("ueMobilityStateIndicator", stringValue28);
            }
            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                IeUTRAN_DRX_CycleLengthCoefficient_r7.FormatIE(ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
                IeCN_InformationInfo_r6.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportForChangeOfUE_Capability != null)
            {
                string stringValue29 = string.Empty;
                if (ie.OptionalsupportForChangeOfUE_Capability == 0)
                {
                    stringValue29 = "False";
                }
                else
                {
                    stringValue29 = "True";
                }
                formatData.AddField("supportForChangeOfUE-Capability", stringValue29);
            }
            if (ie.OptionalresponseToChangeOfUE_Capability != null)
            {
                formatData.BeginIE("responseToChangeOfUE-Capability: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalresponseToChangeOfUE_Capability));
                Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalresponseToChangeOfUE_Capability, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldefaultConfigForCellFACH != null)
            {
                formatData.BeginIE("defaultConfigForCellFACH", IeDefaultConfigForCellFACH.GetValueText(ie.OptionaldefaultConfigForCellFACH));
                IeDefaultConfigForCellFACH.FormatIE(ie.OptionaldefaultConfigForCellFACH, formatData, context);
                formatData.EndIE();
            }
            {
                string stringValue30 = string.Empty;
                if (ie._choice_2 == 0)
                {
                    stringValue30 = "complete";
                }
                else if (ie._choice_2 == 1)
                {
                    stringValue30 = "preconfiguration";
                }
                else
                {
                    stringValue30 = "ERROR Unknown choice";
                }
                formatData.AddField("specificationMode", stringValue30);
            }
            if (ie.Optionalcomplete != null)
            {
                if (ie.Optionalcomplete.Optionalrab_InformationReconfigList != null)
                {
                    formatData.BeginIE("rab-InformationReconfigList", IeRAB_InformationReconfigList_r8.GetValueText(ie.Optionalcomplete.Optionalrab_InformationReconfigList));
                    IeRAB_InformationReconfigList_r8.FormatIE(ie.Optionalcomplete.Optionalrab_InformationReconfigList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList != null)
                {
                    formatData.BeginIE("rab-InformationMBMSPtpList", IeRAB_InformationMBMSPtpList.GetValueText(ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList));
                    IeRAB_InformationMBMSPtpList.FormatIE(ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalrb_InformationReconfigList != null)
                {
                    formatData.BeginIE("rb-InformationReconfigList", IeRB_InformationReconfigList_r11.GetValueText(ie.Optionalcomplete.Optionalrb_InformationReconfigList));
                    IeRB_InformationReconfigList_r11.FormatIE(ie.Optionalcomplete.Optionalrb_InformationReconfigList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalrb_InformationAffectedList != null)
                {
                    formatData.BeginIE("rb-InformationAffectedList", IeRB_InformationAffectedList_r8.GetValueText(ie.Optionalcomplete.Optionalrb_InformationAffectedList));
                    IeRB_InformationAffectedList_r8.FormatIE(ie.Optionalcomplete.Optionalrb_InformationAffectedList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList != null)
                {
                    formatData.BeginIE("rb-PDCPContextRelocationList", IeRB_PDCPContextRelocationList.GetValueText(ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList));
                    IeRB_PDCPContextRelocationList.FormatIE(ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalpdcp_ROHC_TargetMode != null)
                {
                    string stringValue31 = string.Empty;
                    stringValue31 = string.Format("{0}", Tables.PDCP_ROHC_TargetModeTable.Lookup(ie.Optionalcomplete.Optionalpdcp_ROHC_TargetMode.Value));
                    formatData.AddField("pdcp-ROHC-TargetMode", stringValue31);
                }
                if (ie.Optionalcomplete.OptionalumRlc_ReEstablishmentRBList != null)
                {
                    formatData.BeginIE("umRlc-ReEstablishmentRBList", IeRB_IdentityList.GetValueText(ie.Optionalcomplete.OptionalumRlc_ReEstablishmentRBList));
                    IeRB_IdentityList.FormatIE(ie.Optionalcomplete.OptionalumRlc_ReEstablishmentRBList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalul_CommonTransChInfo != null)
                {
                    formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.Optionalul_CommonTransChInfo));
                    IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.Optionalul_CommonTransChInfo, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalul_deletedTransChInfoList != null)
                {
                    formatData.BeginIE("ul-deletedTransChInfoList", IeUL_DeletedTransChInfoList_r6.GetValueText(ie.Optionalcomplete.Optionalul_deletedTransChInfoList));
                    IeUL_DeletedTransChInfoList_r6.FormatIE(ie.Optionalcomplete.Optionalul_deletedTransChInfoList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList_r8.GetValueText(ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList));
                    IeUL_AddReconfTransChInfoList_r8.FormatIE(ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionaldl_CommonTransChInfo != null)
                {
                    formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.Optionaldl_CommonTransChInfo));
                    IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.Optionaldl_CommonTransChInfo, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList != null)
                {
                    formatData.BeginIE("dl-DeletedTransChInfoList", IeDL_DeletedTransChInfoList_r7.GetValueText(ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList));
                    IeDL_DeletedTransChInfoList_r7.FormatIE(ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r11.GetValueText(ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList));
                    IeDL_AddReconfTransChInfoList_r11.FormatIE(ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionalpreconfiguration != null)
            {
                {
                    string stringValue32 = string.Empty;
                    if (ie.Optionalpreconfiguration._choice_4 == 0)
                    {
                        stringValue32 = "predefinedConfigIdentity";
                    }
                    else if (ie.Optionalpreconfiguration._choice_4 == 1)
                    {
                        stringValue32 = "defaultConfig";
                    }
                    else
                    {
                        stringValue32 = "ERROR Unknown choice";
                    }
                    formatData.AddField("preConfigMode", stringValue32);
                }
                if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
                {
                    formatData.BeginIE("predefinedConfigIdentity", IePredefinedConfigIdentity.GetValueText(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity));
                    IePredefinedConfigIdentity.FormatIE(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
                {
                    string stringValue33 = string.Empty;
                    stringValue33 = string.Format("{0}", Tables.DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));
                    formatData.AddField("defaultConfigMode", stringValue33);
                    formatData.BeginIE("defaultConfigIdentity", IeDefaultConfigIdentity_r6.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity));
                    IeDefaultConfigIdentity_r6.FormatIE(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmulti_frequencyInfo != null)
            {
                formatData.BeginIE("multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalmulti_frequencyInfo));
                IeMulti_frequencyInfo_LCR_r7.FormatIE(ie.Optionalmulti_frequencyInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_drx_TimingInfo != null)
            {
                formatData.BeginIE("dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
                IeDTX_DRX_TimingInfo_r7.FormatIE(ie.Optionaldtx_drx_TimingInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_drx_Info != null)
            {
                formatData.BeginIE("dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
                IeDTX_DRX_Info_r7.FormatIE(ie.Optionaldtx_drx_Info, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalhs_scch_LessInfo != null)
            {
                formatData.BeginIE("hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
                IeHS_SCCH_LessInfo_r7.FormatIE(ie.Optionalhs_scch_LessInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r9.GetValueText(ie.OptionalmimoParameters));
                IeMIMO_Parameters_r9.FormatIE(ie.OptionalmimoParameters, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmimo4x4Parameters != null)
            {
                formatData.BeginIE("mimo4x4Parameters", IeMIMO4x4_Parameters.GetValueText(ie.Optionalmimo4x4Parameters));
                IeMIMO4x4_Parameters.FormatIE(ie.Optionalmimo4x4Parameters, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_DPCH_Info != null)
            {
                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r11.GetValueText(ie.Optionalul_DPCH_Info));
                IeUL_DPCH_Info_r11.FormatIE(ie.Optionalul_DPCH_Info, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_EDCH_Information != null)
            {
                formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r11.GetValueText(ie.Optionalul_EDCH_Information));
                IeUL_EDCH_Information_r11.FormatIE(ie.Optionalul_EDCH_Information, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("ul-SecondaryCellInfoFDD", IeUL_SecondaryCellInfoFDD.GetValueText(ie.Optionalul_SecondaryCellInfoFDD));
                IeUL_SecondaryCellInfoFDD.FormatIE(ie.Optionalul_SecondaryCellInfoFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_MulticarrierEDCHInfo_TDD128 != null)
            {
                formatData.BeginIE("ul-MulticarrierEDCHInfo-TDD128", IeUL_MulticarrierEDCHInfo_TDD128.GetValueText(ie.Optionalul_MulticarrierEDCHInfo_TDD128));
                IeUL_MulticarrierEDCHInfo_TDD128.FormatIE(ie.Optionalul_MulticarrierEDCHInfo_TDD128, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_CLTD_InfoFDD != null)
            {
                formatData.BeginIE("ul-CLTD-InfoFDD", IeUL_CLTD_InfoFDD.GetValueText(ie.Optionalul_CLTD_InfoFDD));
                IeUL_CLTD_InfoFDD.FormatIE(ie.Optionalul_CLTD_InfoFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_OLTD_InfoFDD != null)
            {
                formatData.BeginIE("ul-OLTD-InfoFDD", IeUL_OLTD_InfoFDD.GetValueText(ie.Optionalul_OLTD_InfoFDD));
                IeUL_OLTD_InfoFDD.FormatIE(ie.Optionalul_OLTD_InfoFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r11.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                IeDL_HSPDSCH_Information_r11.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r11.GetValueText(ie.Optionaldl_CommonInformation));
                IeDL_CommonInformation_r11.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r11.GetValueText(ie.Optionaldl_InformationPerRL_List));
                IeDL_InformationPerRL_List_r11.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD_r11.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
                IeDL_SecondaryCellInfoFDD_r11.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
            {
                formatData.BeginIE("additionalDLSecCellInfoListFDD", IeAdditionalDLSecCellInfoListFDD_r11.GetValueText(ie.OptionaladditionalDLSecCellInfoListFDD));
                IeAdditionalDLSecCellInfoListFDD_r11.FormatIE(ie.OptionaladditionalDLSecCellInfoListFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaladditionalDLSecCellInfoListFDD2 != null)
            {
                formatData.BeginIE("additionalDLSecCellInfoListFDD2", IeAdditionalDLSecCellInfoListFDD2.GetValueText(ie.OptionaladditionalDLSecCellInfoListFDD2));
                IeAdditionalDLSecCellInfoListFDD2.FormatIE(ie.OptionaladditionalDLSecCellInfoListFDD2, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcommonERGCHInfoFDD != null)
            {
                formatData.BeginIE("commonERGCHInfoFDD", IeCommonERGCHInfoFDD.GetValueText(ie.OptionalcommonERGCHInfoFDD));
                IeCommonERGCHInfoFDD.FormatIE(ie.OptionalcommonERGCHInfoFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcontrolChannelDRXInfo_TDD128 != null)
            {
                formatData.BeginIE("controlChannelDRXInfo-TDD128", IeControlChannelDRXInfo_TDD128_r8.GetValueText(ie.OptionalcontrolChannelDRXInfo_TDD128));
                IeControlChannelDRXInfo_TDD128_r8.FormatIE(ie.OptionalcontrolChannelDRXInfo_TDD128, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsps_Information_TDD128 != null)
            {
                formatData.BeginIE("sps-Information-TDD128", IeSPS_Information_TDD128_r8.GetValueText(ie.Optionalsps_Information_TDD128));
                IeSPS_Information_TDD128_r8.FormatIE(ie.Optionalsps_Information_TDD128, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmu_MIMO_Info_TDD128 != null)
            {
                formatData.BeginIE("mu-MIMO-Info-TDD128", IeMU_MIMO_Info_TDD128.GetValueText(ie.Optionalmu_MIMO_Info_TDD128));
                IeMU_MIMO_Info_TDD128.FormatIE(ie.Optionalmu_MIMO_Info_TDD128, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmbms_PL_ServiceRestrictInfo != null)
            {
                string stringValue34 = string.Empty;
                stringValue34 = string.Format("{0}", Tables.MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
                formatData.AddField("mbms-PL-ServiceRestrictInfo", stringValue34);
            }
            if (ie.OptionalcellDCHMeasOccasionInfo_TDD128 != null)
            {
                formatData.BeginIE("cellDCHMeasOccasionInfo-TDD128", IeCellDCHMeasOccasionInfo_TDD128_r9.GetValueText(ie.OptionalcellDCHMeasOccasionInfo_TDD128));
                IeCellDCHMeasOccasionInfo_TDD128_r9.FormatIE(ie.OptionalcellDCHMeasOccasionInfo_TDD128, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value as text.
        /// </summary>
        ///
        /// <param name="ie">
        /// The instance to get the value for.
        /// </param>
        ///
        /// <returns>
        /// A value that corresponds to the value in the Instance field.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r11_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the value as a name and possibly a value.
        /// </summary>
        ///
        /// <param name="ie">
        /// The instance to get the value for.
        /// </param>
        ///
        /// <returns>
        /// A string that contains a shorthand representation of the instance.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r11_IEs ie)
        {
            return "RadioBearerReconfiguration_r11_IEs";
        }
    }
}
