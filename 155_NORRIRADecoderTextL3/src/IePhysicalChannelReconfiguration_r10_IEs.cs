using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalChannelReconfiguration_r10_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r10_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo_r7.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo_r7.GetValueText(ie.OptionalcipheringModeInfo));
                ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
            Func<string> arrangeDelayRestrictionFlag = () =>
                {
                    if (ie.OptionaldelayRestrictionFlag != null)
                    {
                        string text = string.Empty;
                        text = string.Format("{0}", DelayRestrictionFlagTable.Lookup(ie.OptionaldelayRestrictionFlag.Value));
                        return text;
                    }
                    return null;
                };
            string delayRestrictionFlag = arrangeDelayRestrictionFlag();
            if (delayRestrictionFlag != null)
                formatData.AddField("delayRestrictionFlag", delayRestrictionFlag);
            if (ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                ie.Optionalnew_U_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                ie.Optionalnew_C_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_DSCH_RNTI != null)
            {
                formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
                ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewSecondary_E_RNTI != null)
            {
                formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
                ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            Func<string> arrangeRrc_StateIndicator = () =>
                {
                    string text = string.Empty;
                    text = string.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
                    return text;
                };
            string rrc_StateIndicator = arrangeRrc_StateIndicator();
            if (rrc_StateIndicator != null)
                formatData.AddField("rrc-StateIndicator", rrc_StateIndicator);
            Func<string> arrangeUeMobilityStateIndicator = () =>
                {
                    if (ie.OptionalueMobilityStateIndicator != null)
                    {
                        string text = string.Empty;
                        text = string.Format("{0}", High_MobilityDetectedTable.Lookup(ie.OptionalueMobilityStateIndicator.Value));
                        return text;
                    }
                    return null;
                };
            string ueMobilityStateIndicator = arrangeUeMobilityStateIndicator();
            if (ueMobilityStateIndicator != null)
                formatData.AddField("ueMobilityStateIndicator", ueMobilityStateIndicator);
            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
                ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                ie.Optionalura_Identity.FormatIE(formatData, context);
                formatData.EndIE();
            }
            Func<string> arrangeSupportForChangeOfUE_Capability = () =>
                {
                    if (ie.OptionalsupportForChangeOfUE_Capability != null)
                    {
                        string text = string.Empty;
                        if (ie.OptionalsupportForChangeOfUE_Capability == 0)
                        {
                            text = "False";
                        }
                        else
                        {
                            text = "True";
                        }
                        return text;
                    }
                    return null;
                };
            string supportForChangeOfUE_Capability = arrangeSupportForChangeOfUE_Capability();
            if (supportForChangeOfUE_Capability != null)
                formatData.AddField("supportForChangeOfUE-Capability", supportForChangeOfUE_Capability);
            if (ie.OptionalresponseToChangeOfUE_Capability != null)
            {
                formatData.BeginIE("responseToChangeOfUE-Capability: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalresponseToChangeOfUE_Capability));
                ie.OptionalresponseToChangeOfUE_Capability.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalharqInfo != null)
            {
                formatData.BeginIE("harqInfo", IeHARQ_Info_r7.GetValueText(ie.OptionalharqInfo));
                ie.OptionalharqInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmulti_frequencyInfo != null)
            {
                formatData.BeginIE("multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalmulti_frequencyInfo));
                ie.Optionalmulti_frequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_drx_TimingInfo != null)
            {
                formatData.BeginIE("dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
                ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_drx_Info != null)
            {
                formatData.BeginIE("dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
                ie.Optionaldtx_drx_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalhs_scch_LessInfo != null)
            {
                formatData.BeginIE("hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
                ie.Optionalhs_scch_LessInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r9.GetValueText(ie.OptionalmimoParameters));
                ie.OptionalmimoParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcontrolChannelDRXInfo_TDD128 != null)
            {
                formatData.BeginIE("controlChannelDRXInfo-TDD128", IeControlChannelDRXInfo_TDD128_r8.GetValueText(ie.OptionalcontrolChannelDRXInfo_TDD128));
                ie.OptionalcontrolChannelDRXInfo_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsps_Information_TDD128 != null)
            {
                formatData.BeginIE("sps-Information-TDD128", IeSPS_Information_TDD128_r8.GetValueText(ie.Optionalsps_Information_TDD128));
                ie.Optionalsps_Information_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_DPCH_Info != null)
            {
                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText(ie.Optionalul_DPCH_Info));
                ie.Optionalul_DPCH_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_EDCH_Information != null)
            {
                formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r9.GetValueText(ie.Optionalul_EDCH_Information));
                ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("ul-SecondaryCellInfoFDD", IeUL_SecondaryCellInfoFDD.GetValueText(ie.Optionalul_SecondaryCellInfoFDD));
                ie.Optionalul_SecondaryCellInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_MulticarrierEDCHInfo_TDD128 != null)
            {
                formatData.BeginIE("ul-MulticarrierEDCHInfo-TDD128", IeUL_MulticarrierEDCHInfo_TDD128.GetValueText(ie.Optionalul_MulticarrierEDCHInfo_TDD128));
                ie.Optionalul_MulticarrierEDCHInfo_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r9.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r10.GetValueText(ie.Optionaldl_CommonInformation));
                ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r8.GetValueText(ie.Optionaldl_InformationPerRL_List));
                ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD_r10.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
                ie.Optionaldl_SecondaryCellInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
            {
                formatData.BeginIE("additionalDLSecCellInfoListFDD", IeAdditionalDLSecCellInfoListFDD.GetValueText(ie.OptionaladditionalDLSecCellInfoListFDD));
                ie.OptionaladditionalDLSecCellInfoListFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmu_MIMO_Info_TDD128 != null)
            {
                formatData.BeginIE("mu-MIMO-Info-TDD128", IeMU_MIMO_Info_TDD128.GetValueText(ie.Optionalmu_MIMO_Info_TDD128));
                ie.Optionalmu_MIMO_Info_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            Func<string> arrangeMbms_PL_ServiceRestrictInfo = () =>
                {
                    if (ie.Optionalmbms_PL_ServiceRestrictInfo != null)
                    {
                        string text = string.Empty;
                        text = string.Format("{0}", MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
                        return text;
                    }
                    return null;
                };
            string mbms_PL_ServiceRestrictInfo = arrangeMbms_PL_ServiceRestrictInfo();
            if (mbms_PL_ServiceRestrictInfo != null)
                formatData.AddField("mbms-PL-ServiceRestrictInfo", mbms_PL_ServiceRestrictInfo);
            if (ie.OptionalcellDCHMeasOccasionInfo_TDD128 != null)
            {
                formatData.BeginIE("cellDCHMeasOccasionInfo-TDD128", IeCellDCHMeasOccasionInfo_TDD128_r9.GetValueText(ie.OptionalcellDCHMeasOccasionInfo_TDD128));
                ie.OptionalcellDCHMeasOccasionInfo_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r10_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r10_IEs ie)
        {
            return "PhysicalChannelReconfiguration_r10_IEs";
        }
    }
}
