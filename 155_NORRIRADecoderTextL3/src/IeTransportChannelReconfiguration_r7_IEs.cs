using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    ///  Formatting class for IeTransportChannelReconfiguration_r7_IEs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelReconfiguration_r7_IEs
    {
        /// <summary>
        /// Format of IeTransportChannelReconfiguration_r7_IEs
        /// </summary>
        /// <param name="ie">IeTransportChannelReconfiguration_r7_IEs object that gives the actual data</param>
        /// <param name="formatData">Object that holds the formatted data </param>
        /// <param name="context">Decoder context used while formatting.</param>

        public static void FormatIE(

	    this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_r7_IEs ie, 
	    NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

            #region Optional IE Formatting




            #region IntegrityProtectionModeInfo
            if ((ie.OptionalintegrityProtectionModeInfo != null))
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo_r7.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region CipheringModeInfo
            if ((ie.OptionalcipheringModeInfo != null))
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo_r7.GetValueText(ie.OptionalcipheringModeInfo));
                ie.OptionalcipheringModeInfo.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region ActivationTime
            if ((ie.OptionalactivationTime != null))
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                ie.OptionalactivationTime.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region DelayRestrictionFlag
            if (ie.OptionaldelayRestrictionFlag != null)
            {
                var delayRestrictionFlag_result = string.Empty;
                delayRestrictionFlag_result = string.Format(
                                            "{0}",
                                            DelayRestrictionFlagTable.Lookup((NORRIRA.Decoder.Messages.L3.DelayRestrictionFlag)ie.OptionaldelayRestrictionFlag)
                                            );
                formatData.AddField("delayRestrictionFlag", delayRestrictionFlag_result);
            }



            #endregion



            #region New_U_RNTI
            if ((ie.Optionalnew_U_RNTI != null))
            {
                formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                ie.Optionalnew_U_RNTI.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region New_C_RNTI
            if ((ie.Optionalnew_C_RNTI != null))
            {
                formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                ie.Optionalnew_C_RNTI.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region New_DSCH_RNTI
            if ((ie.Optionalnew_DSCH_RNTI != null))
            {
                formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
                ie.Optionalnew_DSCH_RNTI.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region New_H_RNTI
            if ((ie.Optionalnew_H_RNTI != null))
            {
                formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                ie.Optionalnew_H_RNTI.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region NewPrimary_E_RNTI
            if ((ie.OptionalnewPrimary_E_RNTI != null))
            {
                formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region NewSecondary_E_RNTI
            if ((ie.OptionalnewSecondary_E_RNTI != null))
            {
                formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
                ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region RRC_StateIndicator
            var rrc_StateIndicator_result = string.Empty;
            rrc_StateIndicator_result = string.Format(
                                        "{0}",
                                        RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator)
                                        );
            formatData.AddField("rrc-StateIndicator", rrc_StateIndicator_result);
            #endregion



            #region UeMobilityStateIndicator
            if (ie.OptionalueMobilityStateIndicator != null)
            {
                var ueMobilityStateIndicator_result = string.Empty;
                ueMobilityStateIndicator_result = string.Format(
                                            "{0}",
                                            High_MobilityDetectedTable.Lookup((NORRIRA.Decoder.Messages.L3.High_MobilityDetected)ie.OptionalueMobilityStateIndicator)
                                            );
                formatData.AddField("ueMobilityStateIndicator", ueMobilityStateIndicator_result);
            }



            #endregion



            #region UTRAN_DRX_CycleLengthCoeff
            if ((ie.Optionalutran_DRX_CycleLengthCoeff != null))
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Cn_InformationInfo
            if ((ie.Optionalcn_InformationInfo != null))
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
                ie.Optionalcn_InformationInfo.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Ura_Identity
            if ((ie.Optionalura_Identity != null))
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                ie.Optionalura_Identity.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region SupportForChangeOfUE_Capability
            if (ie.OptionalsupportForChangeOfUE_Capability !=null)
            {
                var supportForChangeOfUE_Capability_result = string.Empty;
                if (ie.OptionalsupportForChangeOfUE_Capability == 0)
                {
                    supportForChangeOfUE_Capability_result = "False";
                }
                else
                {
                    supportForChangeOfUE_Capability_result = "True";
                }
                formatData.AddField("supportForChangeOfUE-Capability", supportForChangeOfUE_Capability_result);
            }
            #endregion



            #region ResponseToChangeOfUE_Capability
            if ((ie.OptionalresponseToChangeOfUE_Capability != null))
            {
                formatData.BeginIE("responseToChangeOfUE-Capability: true", IeDummyIE.GetValueText(ie.OptionalresponseToChangeOfUE_Capability));
                ie.OptionalresponseToChangeOfUE_Capability.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Dl_CounterSynchronisationInfo
            if ((ie.Optionaldl_CounterSynchronisationInfo != null))
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Ul_CommonTransChInfo
            if ((ie.Optionalul_CommonTransChInfo != null))
            {
                formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
                ie.Optionalul_CommonTransChInfo.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Ul_AddReconfTransChInfoList
            if ((ie.Optionalul_AddReconfTransChInfoList != null))
            {
                formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList_r7.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
                ie.Optionalul_AddReconfTransChInfoList.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Dl_CommonTransChInfo
            if ((ie.Optionaldl_CommonTransChInfo != null))
            {
                formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
                ie.Optionaldl_CommonTransChInfo.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Dl_AddReconfTransChInfoList
            if ((ie.Optionaldl_AddReconfTransChInfoList != null))
            {
                formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r7.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                ie.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region FrequencyInfo
            if ((ie.OptionalfrequencyInfo != null))
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                ie.OptionalfrequencyInfo.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Multi_frequencyInfo
            if ((ie.Optionalmulti_frequencyInfo != null))
            {
                formatData.BeginIE("multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalmulti_frequencyInfo));
                ie.Optionalmulti_frequencyInfo.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Dtx_drx_TimingInfo
            if ((ie.Optionaldtx_drx_TimingInfo != null))
            {
                formatData.BeginIE("dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
                ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Dtx_drx_Info
            if ((ie.Optionaldtx_drx_Info != null))
            {
                formatData.BeginIE("dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
                ie.Optionaldtx_drx_Info.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Hs_scch_LessInfo
            if ((ie.Optionalhs_scch_LessInfo != null))
            {
                formatData.BeginIE("hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
                ie.Optionalhs_scch_LessInfo.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region MimoParameters
            if ((ie.OptionalmimoParameters != null))
            {
                formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r7.GetValueText(ie.OptionalmimoParameters));
                ie.OptionalmimoParameters.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region MaxAllowedUL_TX_Power
            if ((ie.OptionalmaxAllowedUL_TX_Power != null))
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Ul_DPCH_Info
            if ((ie.Optionalul_DPCH_Info != null))
            {
                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText(ie.Optionalul_DPCH_Info));
                ie.Optionalul_DPCH_Info.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Ul_EDCH_Information
            if ((ie.Optionalul_EDCH_Information != null))
            {
                formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r7.GetValueText(ie.Optionalul_EDCH_Information));
                ie.Optionalul_EDCH_Information.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Dl_HSPDSCH_Information
            if ((ie.Optionaldl_HSPDSCH_Information != null))
            {
                formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r7.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Dl_CommonInformation
            if ((ie.Optionaldl_CommonInformation != null))
            {
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r7.GetValueText(ie.Optionaldl_CommonInformation));
                ie.Optionaldl_CommonInformation.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Dl_InformationPerRL_List
            if ((ie.Optionaldl_InformationPerRL_List != null))
            {
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r7.GetValueText(ie.Optionaldl_InformationPerRL_List));
                ie.Optionaldl_InformationPerRL_List.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region Mbms_PL_ServiceRestrictInfo
            if (ie.Optionalmbms_PL_ServiceRestrictInfo.HasValue)
            {
                var mbms_PL_ServiceRestrictInfo_result = string.Empty;
                mbms_PL_ServiceRestrictInfo_result = string.Format(
                                            "{0}",
                                            MBMS_PL_ServiceRestrictInfo_r6Table.Lookup((NORRIRA.Decoder.Messages.L3.MBMS_PL_ServiceRestrictInfo_r6)ie.Optionalmbms_PL_ServiceRestrictInfo)
                                            );
                formatData.AddField("mbms-PL-ServiceRestrictInfo", mbms_PL_ServiceRestrictInfo_result);
            }
            #endregion


            #endregion // Optional IE Formatting

        }

        /// <summary>
        /// Retrieves the IEs value text if need be. Typically only used for top level items such as messages.
        /// </summary>
        /// <param name="ie">IE object that gives the actual data</param>
        /// <returns>The string that gives additional information about the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_r7_IEs ie)
        {
            return string.Empty;

        }


        /// <summary>
        /// Retrieves the name of the IEs value text if need be.
        /// </summary>
        /// <param name="ie">IE object that gives the actual data</param>
        /// <returns>The name of the object </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_r7_IEs ie)
        {
            return "TransportChannelReconfiguration_r7_IEs";
        }
    }
}
