namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// Text decoder for an Information Element
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerRelease_r11_IEs
    {
        /// <summary>
        /// Formats IeRadioBearerRelease_r11_IEs
        /// </summary>
        /// <param name="ie">IeRadioBearerRelease_r11_IEs</param>
        /// <param name="formatData">FormatData object</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r11_IEs ie, FormatData formatData, TextDecoderContext context)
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
                string element;

                element = string.Empty;
                element = string.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
                formatData.AddField("rrc-StateIndicator", element);

            }


            if (ie.OptionalueMobilityStateIndicator != null)
            {
                string element;

                element = string.Empty;
                element = string.Format("{0}", High_MobilityDetectedTable.Lookup((NORRIRA.Decoder.Messages.L3.High_MobilityDetected)ie.OptionalueMobilityStateIndicator));
                formatData.AddField("ueMobilityStateIndicator", element);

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

            if (ie.OptionalsignallingConnectionRelIndication != null)
            {
                string element;

                element = string.Empty;
                element = string.Format("{0}", CN_DomainIdentityTable.Lookup((NORRIRA.Decoder.Messages.L3.CN_DomainIdentity)ie.OptionalsignallingConnectionRelIndication));
                formatData.AddField("signallingConnectionRelIndication", element);

            }


            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalsupportForChangeOfUE_Capability != null)
            {
                string element;

                element = string.Empty;
                if (ie.OptionalsupportForChangeOfUE_Capability == 0)
                {
                    element = "False";
                }
                else
                {
                    element = "True";
                }

                formatData.AddField("supportForChangeOfUE-Capability", element);

            }


            if (ie.Optionalrab_InformationReconfigList != null)
            {
                formatData.BeginIE("rab-InformationReconfigList", IeRAB_InformationReconfigList_r8.GetValueText(ie.Optionalrab_InformationReconfigList));
                IeRAB_InformationReconfigList_r8.FormatIE(ie.Optionalrab_InformationReconfigList, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("rb-InformationReleaseList", IeRB_InformationReleaseList.GetValueText(ie.rb_InformationReleaseList));
            IeRB_InformationReleaseList.FormatIE(ie.rb_InformationReleaseList, formatData, context);
            formatData.EndIE();

            if (ie.Optionalrb_InformationReconfigList != null)
            {
                formatData.BeginIE("rb-InformationReconfigList", IeRB_InformationReconfigList_r11.GetValueText(ie.Optionalrb_InformationReconfigList));
                IeRB_InformationReconfigList_r11.FormatIE(ie.Optionalrb_InformationReconfigList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalrb_InformationAffectedList != null)
            {
                formatData.BeginIE("rb-InformationAffectedList", IeRB_InformationAffectedList_r8.GetValueText(ie.Optionalrb_InformationAffectedList));
                IeRB_InformationAffectedList_r8.FormatIE(ie.Optionalrb_InformationAffectedList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                IeDL_CounterSynchronisationInfo_r5.FormatIE(ie.Optionaldl_CounterSynchronisationInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_CommonTransChInfo != null)
            {
                formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
                IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalul_CommonTransChInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_deletedTransChInfoList != null)
            {
                formatData.BeginIE("ul-deletedTransChInfoList", IeUL_DeletedTransChInfoList_r6.GetValueText(ie.Optionalul_deletedTransChInfoList));
                IeUL_DeletedTransChInfoList_r6.FormatIE(ie.Optionalul_deletedTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList_r8.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
                IeUL_AddReconfTransChInfoList_r8.FormatIE(ie.Optionalul_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_CommonTransChInfo != null)
            {
                formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
                IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionaldl_CommonTransChInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_DeletedTransChInfoList != null)
            {
                formatData.BeginIE("dl-DeletedTransChInfoList", IeDL_DeletedTransChInfoList_r7.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
                IeDL_DeletedTransChInfoList_r7.FormatIE(ie.Optionaldl_DeletedTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r11.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                IeDL_AddReconfTransChInfoList_r11.FormatIE(ie.Optionaldl_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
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
                string element;

                element = string.Empty;
                element = string.Format("{0}", MBMS_PL_ServiceRestrictInfo_r6Table.Lookup((NORRIRA.Decoder.Messages.L3.MBMS_PL_ServiceRestrictInfo_r6)ie.Optionalmbms_PL_ServiceRestrictInfo));
                formatData.AddField("mbms-PL-ServiceRestrictInfo", element);

            }


            if (ie.Optionalmbms_RB_ListReleasedToChangeTransferMode != null)
            {
                formatData.BeginIE("mbms-RB-ListReleasedToChangeTransferMode", IeRB_InformationReleaseList.GetValueText(ie.Optionalmbms_RB_ListReleasedToChangeTransferMode));
                IeRB_InformationReleaseList.FormatIE(ie.Optionalmbms_RB_ListReleasedToChangeTransferMode, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcellDCHMeasOccasionInfo_TDD128 != null)
            {
                formatData.BeginIE("cellDCHMeasOccasionInfo-TDD128", IeCellDCHMeasOccasionInfo_TDD128_r9.GetValueText(ie.OptionalcellDCHMeasOccasionInfo_TDD128));
                IeCellDCHMeasOccasionInfo_TDD128_r9.FormatIE(ie.OptionalcellDCHMeasOccasionInfo_TDD128, formatData, context);
                formatData.EndIE();
            }

        }

        /// <summary>
        /// Get value text for IeRadioBearerRelease_r11_IEs
        /// </summary>
        /// <param name="ie">IeRadioBearerRelease_r11_IEs</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r11_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the formatted name for this IE.
        /// </summary>
        /// <param name="ie">The ie in question.</param>
        /// <returns>The name for this ie.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r11_IEs ie)
        {
            return "RadioBearerRelease_r11_IEs";
        }
    }
}
