using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelReconfiguration_r10_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_r10_IEs ie, FormatData formatData, TextDecoderContext context)

        {           
            if ((object)ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo_r7.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo_r7.GetValueText(ie.OptionalcipheringModeInfo));
                ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
        
        
            if (ie.OptionaldelayRestrictionFlag.HasValue)
            {
                string delayRestrictionFlag__ = string.Empty;
            delayRestrictionFlag__ = string.Format(@"{0}", DelayRestrictionFlagTable.Lookup((ie.OptionaldelayRestrictionFlag.Value)));
                formatData.AddField("delayRestrictionFlag", delayRestrictionFlag__);
            }
            if ((object)ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                ie.Optionalnew_U_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                ie.Optionalnew_C_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalnew_DSCH_RNTI != null)
            {
                formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
                ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionalnewSecondary_E_RNTI != null)
            {
                formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
                ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            string rrc_StateIndicator__ = string.Empty;
            rrc_StateIndicator__ = string.Format(@"{0}", RRC_StateIndicatorTable.Lookup((ie.rrc_StateIndicator)));
            formatData.AddField("rrc-StateIndicator", rrc_StateIndicator__);
        
        
            if (ie.OptionalueMobilityStateIndicator.HasValue)
            {
                string ueMobilityStateIndicator__ = string.Empty;
            ueMobilityStateIndicator__ = string.Format(@"{0}", High_MobilityDetectedTable.Lookup((ie.OptionalueMobilityStateIndicator.Value)));
                formatData.AddField("ueMobilityStateIndicator", ueMobilityStateIndicator__);
            }
            if ((object)ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
                ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                ie.Optionalura_Identity.FormatIE(formatData, context);
                formatData.EndIE();
            }
        
        
            if (((int?)(ie.OptionalsupportForChangeOfUE_Capability)).HasValue)
            {
                string supportForChangeOfUE_Capability__ = string.Empty;
                if ((ie.OptionalsupportForChangeOfUE_Capability == 0))
                {
                    supportForChangeOfUE_Capability__ = "False";
                }
                else
                {
                    supportForChangeOfUE_Capability__ = "True";
                }
                formatData.AddField("supportForChangeOfUE-Capability", supportForChangeOfUE_Capability__);
            }
            if ((object)ie.OptionalresponseToChangeOfUE_Capability != null)
            {
                formatData.BeginIE("responseToChangeOfUE-Capability: true", IeDummyIE.GetValueText(ie.OptionalresponseToChangeOfUE_Capability));
                ie.OptionalresponseToChangeOfUE_Capability.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalul_CommonTransChInfo != null)
            {
                formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
                ie.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalul_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList_r8.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
                ie.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionaldl_CommonTransChInfo != null)
            {
                formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
                ie.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r9.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                ie.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
        
            if ((object)ie.Optionalmulti_frequencyInfo != null)
            {
                formatData.BeginIE("multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalmulti_frequencyInfo));
                ie.Optionalmulti_frequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
        
        
            if ((object)ie.Optionaldtx_drx_TimingInfo != null)
            {
                formatData.BeginIE("dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
                ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionaldtx_drx_Info != null)
            {
                formatData.BeginIE("dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
                ie.Optionaldtx_drx_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalhs_scch_LessInfo != null)
            {
                formatData.BeginIE("hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
                ie.Optionalhs_scch_LessInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r9.GetValueText(ie.OptionalmimoParameters));
                ie.OptionalmimoParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalul_DPCH_Info != null)
            {
                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText(ie.Optionalul_DPCH_Info));
                ie.Optionalul_DPCH_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalul_EDCH_Information != null)
            {
                formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r9.GetValueText(ie.Optionalul_EDCH_Information));
                ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalul_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("ul-SecondaryCellInfoFDD", IeUL_SecondaryCellInfoFDD.GetValueText(ie.Optionalul_SecondaryCellInfoFDD));
                ie.Optionalul_SecondaryCellInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalul_MulticarrierEDCHInfo_TDD128 != null)
            {
                formatData.BeginIE("ul-MulticarrierEDCHInfo-TDD128", IeUL_MulticarrierEDCHInfo_TDD128.GetValueText(ie.Optionalul_MulticarrierEDCHInfo_TDD128));
                ie.Optionalul_MulticarrierEDCHInfo_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r9.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r10.GetValueText(ie.Optionaldl_CommonInformation));
                ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r8.GetValueText(ie.Optionaldl_InformationPerRL_List));
                ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD_r10.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
                ie.Optionaldl_SecondaryCellInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionaladditionalDLSecCellInfoListFDD != null)
            {
                formatData.BeginIE("additionalDLSecCellInfoListFDD", IeAdditionalDLSecCellInfoListFDD.GetValueText(ie.OptionaladditionalDLSecCellInfoListFDD));
                ie.OptionaladditionalDLSecCellInfoListFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionalcontrolChannelDRXInfo_TDD128 != null)
            {
                formatData.BeginIE("controlChannelDRXInfo-TDD128", IeControlChannelDRXInfo_TDD128_r8.GetValueText(ie.OptionalcontrolChannelDRXInfo_TDD128));
                ie.OptionalcontrolChannelDRXInfo_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalsps_Information_TDD128 != null)
            {
                formatData.BeginIE("sps-Information-TDD128", IeSPS_Information_TDD128_r8.GetValueText(ie.Optionalsps_Information_TDD128));
                ie.Optionalsps_Information_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalmu_MIMO_Info_TDD128 != null)
            {
                formatData.BeginIE("mu-MIMO-Info-TDD128", IeMU_MIMO_Info_TDD128.GetValueText(ie.Optionalmu_MIMO_Info_TDD128));
                ie.Optionalmu_MIMO_Info_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmbms_PL_ServiceRestrictInfo.HasValue)
            {
                string mbms_PL_ServiceRestrictInfo__ = string.Empty;
            mbms_PL_ServiceRestrictInfo__ = string.Format(@"{0}", MBMS_PL_ServiceRestrictInfo_r6Table.Lookup((ie.Optionalmbms_PL_ServiceRestrictInfo.Value)));
                formatData.AddField("mbms-PL-ServiceRestrictInfo", mbms_PL_ServiceRestrictInfo__);
            }
            if ((object)ie.OptionalcellDCHMeasOccasionInfo_TDD128 != null)
            {
                formatData.BeginIE("cellDCHMeasOccasionInfo-TDD128", IeCellDCHMeasOccasionInfo_TDD128_r9.GetValueText(ie.OptionalcellDCHMeasOccasionInfo_TDD128));
                ie.OptionalcellDCHMeasOccasionInfo_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_r10_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_r10_IEs ie)
        {
            return "TransportChannelReconfiguration_r10_IEs";
        }
    }
}
