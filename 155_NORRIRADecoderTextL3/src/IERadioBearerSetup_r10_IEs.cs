/*
 * Renders a decoded Radio Bearer Setup r10 IE group into the shared FormatData output as named
 * child IEs and flat text fields. FormatIE walks the members in a fixed order: each optional child
 * that is present is opened with BeginIE, using its label and the value text from that child
 * type's GetValueText, then its own FormatIE writes nested content, and EndIE closes it.
 * Enumerated values are turned into text through lookup tables and written with AddField, and one
 * boolean-like value is rendered as "False" or "True". rrc-StateIndicator is the only member
 * written unconditionally; everything else depends on a null check. GetValueText and GetName
 * return fixed strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
 /// <summary>
 /// Formats the message IE Radio Bearer Setup r10 IEs
 /// </summary>
 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerSetup_r10_IEs
 {
  /// <summary>
  /// Formats the IE
  /// </summary>
  /// <param name="ie">The IE</param>
  /// <param name="formatData">The format data</param>
  /// <param name="context">The context</param>
  public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r10_IEs ie, FormatData formatData, TextDecoderContext context)
  {
   // A null member means the optional IE was not present, so no node is written for it at all
   // rather than an empty one.
   if (ie.OptionalintegrityProtectionModeInfo != null)
   {
    // The value text is taken from the child before the child's own FormatIE runs, so it is passed
    // in as the opening label's value and not as nested content.
    formatData.BeginIE("integrityProtectionModeInfo",  IeIntegrityProtectionModeInfo_r7.GetValueText(ie.OptionalintegrityProtectionModeInfo));
    // The child's nested output is written between this BeginIE and the matching EndIE below, so
    // BeginIE, the child's FormatIE and EndIE must stay in this order.
    ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.OptionalcipheringModeInfo != null)
   {
    formatData.BeginIE("cipheringModeInfo",  IeCipheringModeInfo_r7.GetValueText(ie.OptionalcipheringModeInfo));
    ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
    formatData.EndIE();
   }

   // The label strings use the hyphenated member names, while the C# properties carry the same
   // names with underscores.
   if (ie.Optionalsr_vcc_Info != null)
   {
    formatData.BeginIE("sr-vcc-Info",  IeSR_VCC_Info.GetValueText(ie.Optionalsr_vcc_Info));
    ie.Optionalsr_vcc_Info.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.OptionalactivationTime != null)
   {
    formatData.BeginIE("activationTime",  IeActivationTime.GetValueText(ie.OptionalactivationTime));
    ie.OptionalactivationTime.FormatIE(formatData, context);
    formatData.EndIE();
   }

   // The four RNTI blocks below follow the same pattern, each with the formatter class that
   // matches its own RNTI type.
   if (ie.Optionalnew_U_RNTI != null)
   {
    formatData.BeginIE("new-U-RNTI",  IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
    ie.Optionalnew_U_RNTI.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalnew_C_RNTI != null)
   {
    formatData.BeginIE("new-C-RNTI",  IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
    ie.Optionalnew_C_RNTI.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalnew_DSCH_RNTI != null)
   {
    formatData.BeginIE("new-DSCH-RNTI",  IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
    ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalnew_H_RNTI != null)
   {
    formatData.BeginIE("new-H-RNTI",  IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
    ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
    formatData.EndIE();
   }

   // The primary and secondary E-RNTI are both formatted by IeE_RNTI, so only the labels
   // newPrimary-E-RNTI and newSecondary-E-RNTI tell them apart in the output.
   if (ie.OptionalnewPrimary_E_RNTI != null)
   {
    formatData.BeginIE("newPrimary-E-RNTI",  IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
    ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.OptionalnewSecondary_E_RNTI != null)
   {
    formatData.BeginIE("newSecondary-E-RNTI",  IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
    ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
    formatData.EndIE();
   }

   // rrc-StateIndicator is written whether or not any other member is present, and it is placed
   // among the child IEs in the same position as in this sequence.
   string fieldTextrrc_StateIndicator = String.Empty;
   // The value is passed straight to the table lookup, unlike the optional enumerations further
   // down, which are unwrapped with .Value after their null check.
   fieldTextrrc_StateIndicator = string.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
   formatData.AddField("rrc-StateIndicator", fieldTextrrc_StateIndicator);

   if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
   {
    formatData.BeginIE("utran-DRX-CycleLengthCoeff",  IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
    ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalura_Identity != null)
   {
    formatData.BeginIE("ura-Identity",  IeURA_Identity.GetValueText(ie.Optionalura_Identity));
    ie.Optionalura_Identity.FormatIE(formatData, context);
    formatData.EndIE();
   }

   // Declared without an initial value because it is assigned and used only inside the presence
   // check below.
   string fieldTextsupportForChangeOfUE_Capability ;

   // When this value is absent no field is written, so the output shows neither "True" nor
   // "False".
   if (ie.OptionalsupportForChangeOfUE_Capability  != null )
   {
    fieldTextsupportForChangeOfUE_Capability = string.Empty;
    // Only the value 0 renders as "False"; any other stored value, for example 1 or 5, renders as
    // "True". The blank line does not change which statement belongs to this if.
    if (ie.OptionalsupportForChangeOfUE_Capability  == 0)

    fieldTextsupportForChangeOfUE_Capability = "False";
    else
    fieldTextsupportForChangeOfUE_Capability = "True";
    // Written as a flat field with AddField, not as a nested IE, so it has no BeginIE and EndIE
    // around it.
    formatData.AddField("supportForChangeOfUE-Capability", fieldTextsupportForChangeOfUE_Capability);
   }

   if (ie.Optionalcn_InformationInfo != null)
   {
    formatData.BeginIE("cn-InformationInfo",  IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
    ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalsrb_InformationSetupList != null)
   {
    formatData.BeginIE("srb-InformationSetupList",  IeSRB_InformationSetupList_r8.GetValueText(ie.Optionalsrb_InformationSetupList));
    ie.Optionalsrb_InformationSetupList.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalrab_InformationSetupList != null)
   {
    formatData.BeginIE("rab-InformationSetupList",  IeRAB_InformationSetupList_r8.GetValueText(ie.Optionalrab_InformationSetupList));
    ie.Optionalrab_InformationSetupList.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalrab_InformationReconfigList != null)
   {
    formatData.BeginIE("rab-InformationReconfigList",  IeRAB_InformationReconfigList_r8.GetValueText(ie.Optionalrab_InformationReconfigList));
    ie.Optionalrab_InformationReconfigList.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalrb_InformationReconfigList != null)
   {
    formatData.BeginIE("rb-InformationReconfigList",  IeRB_InformationReconfigList_r8.GetValueText(ie.Optionalrb_InformationReconfigList));
    ie.Optionalrb_InformationReconfigList.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalrb_InformationAffectedList != null)
   {
    formatData.BeginIE("rb-InformationAffectedList",  IeRB_InformationAffectedList_r8.GetValueText(ie.Optionalrb_InformationAffectedList));
    ie.Optionalrb_InformationAffectedList.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionaldl_CounterSynchronisationInfo != null)
   {
    formatData.BeginIE("dl-CounterSynchronisationInfo",  IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
    ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context);
    formatData.EndIE();
   }

   // The field text starts empty and is filled only when the optional enumeration is present.
   string fieldTextpdcp_ROHC_TargetMode = String.Empty;
   if (ie.Optionalpdcp_ROHC_TargetMode != null)
   {
    // .Value unwraps the optional value, the table lookup maps the stored code to its text, and
    // string.Format with "{0}" turns the lookup result into the string that AddField receives.
    fieldTextpdcp_ROHC_TargetMode = string.Format("{0}", PDCP_ROHC_TargetModeTable.Lookup(ie.Optionalpdcp_ROHC_TargetMode.Value));
    formatData.AddField("pdcp-ROHC-TargetMode", fieldTextpdcp_ROHC_TargetMode);
   }

   // The uplink transport channel blocks come before the downlink ones, and within each direction
   // the order is common info, deleted list, then added or reconfigured list.
   if (ie.Optionalul_CommonTransChInfo != null)
   {
    formatData.BeginIE("ul-CommonTransChInfo",  IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
    ie.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalul_deletedTransChInfoList != null)
   {
    formatData.BeginIE("ul-deletedTransChInfoList",  IeUL_DeletedTransChInfoList_r6.GetValueText(ie.Optionalul_deletedTransChInfoList));
    ie.Optionalul_deletedTransChInfoList.FormatIE(formatData, context);
    formatData.EndIE();
   }

   // The uplink list uses the r8 formatter while the matching downlink list further down uses the
   // r9 one; each block must call the formatter class that matches its member's type.
   if (ie.Optionalul_AddReconfTransChInfoList != null)
   {
    formatData.BeginIE("ul-AddReconfTransChInfoList",  IeUL_AddReconfTransChInfoList_r8.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
    ie.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionaldl_CommonTransChInfo != null)
   {
    formatData.BeginIE("dl-CommonTransChInfo",  IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
    ie.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionaldl_DeletedTransChInfoList != null)
   {
    formatData.BeginIE("dl-DeletedTransChInfoList",  IeDL_DeletedTransChInfoList_r7.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
    ie.Optionaldl_DeletedTransChInfoList.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionaldl_AddReconfTransChInfoList != null)
   {
    formatData.BeginIE("dl-AddReconfTransChInfoList",  IeDL_AddReconfTransChInfoList_r9.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
    ie.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.OptionalfrequencyInfo != null)
   {
    formatData.BeginIE("frequencyInfo",  IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
    ie.OptionalfrequencyInfo.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalmulti_frequencyInfo != null)
   {
    formatData.BeginIE("multi-frequencyInfo",  IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalmulti_frequencyInfo));
    ie.Optionalmulti_frequencyInfo.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionaldtx_drx_TimingInfo != null)
   {
    formatData.BeginIE("dtx-drx-TimingInfo",  IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
    ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionaldtx_drx_Info != null)
   {
    formatData.BeginIE("dtx-drx-Info",  IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
    ie.Optionaldtx_drx_Info.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalhs_scch_LessInfo != null)
   {
    formatData.BeginIE("hs-scch-LessInfo",  IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
    ie.Optionalhs_scch_LessInfo.FormatIE(formatData, context);
    formatData.EndIE();
   }

   // This block uses IeMIMO_Parameters_r9, which matches the type of this member; other IE groups
   // that also have a mimoParameters member call their own formatter class for it.
   if (ie.OptionalmimoParameters != null)
   {
    formatData.BeginIE("mimoParameters",  IeMIMO_Parameters_r9.GetValueText(ie.OptionalmimoParameters));
    ie.OptionalmimoParameters.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.OptionalmaxAllowedUL_TX_Power != null)
   {
    formatData.BeginIE("maxAllowedUL-TX-Power",  IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
    ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalul_DPCH_Info != null)
   {
    formatData.BeginIE("ul-DPCH-Info",  IeUL_DPCH_Info_r7.GetValueText(ie.Optionalul_DPCH_Info));
    ie.Optionalul_DPCH_Info.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalul_EDCH_Information != null)
   {
    formatData.BeginIE("ul-EDCH-Information",  IeUL_EDCH_Information_r9.GetValueText(ie.Optionalul_EDCH_Information));
    ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
    formatData.EndIE();
   }

   // The secondary cell blocks for uplink and downlink are kept apart, each with its own formatter
   // class and label.
   if (ie.Optionalul_SecondaryCellInfoFDD != null)
   {
    formatData.BeginIE("ul-SecondaryCellInfoFDD",  IeUL_SecondaryCellInfoFDD.GetValueText(ie.Optionalul_SecondaryCellInfoFDD));
    ie.Optionalul_SecondaryCellInfoFDD.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalul_MulticarrierEDCHInfo_TDD128 != null)
   {
    formatData.BeginIE("ul-MulticarrierEDCHInfo-TDD128",  IeUL_MulticarrierEDCHInfo_TDD128.GetValueText(ie.Optionalul_MulticarrierEDCHInfo_TDD128));
    ie.Optionalul_MulticarrierEDCHInfo_TDD128.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionaldl_HSPDSCH_Information != null)
   {
    formatData.BeginIE("dl-HSPDSCH-Information",  IeDL_HSPDSCH_Information_r9.GetValueText(ie.Optionaldl_HSPDSCH_Information));
    ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionaldl_CommonInformation != null)
   {
    formatData.BeginIE("dl-CommonInformation",  IeDL_CommonInformation_r10.GetValueText(ie.Optionaldl_CommonInformation));
    ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionaldl_InformationPerRL_List != null)
   {
    formatData.BeginIE("dl-InformationPerRL-List",  IeDL_InformationPerRL_List_r8.GetValueText(ie.Optionaldl_InformationPerRL_List));
    ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionaldl_SecondaryCellInfoFDD != null)
   {
    formatData.BeginIE("dl-SecondaryCellInfoFDD",  IeDL_SecondaryCellInfoFDD_r10.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
    ie.Optionaldl_SecondaryCellInfoFDD.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
   {
    formatData.BeginIE("additionalDLSecCellInfoListFDD",  IeAdditionalDLSecCellInfoListFDD.GetValueText(ie.OptionaladditionalDLSecCellInfoListFDD));
    ie.OptionaladditionalDLSecCellInfoListFDD.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.OptionalcontrolChannelDRXInfo_TDD128 != null)
   {
    formatData.BeginIE("controlChannelDRXInfo-TDD128",  IeControlChannelDRXInfo_TDD128_r8.GetValueText(ie.OptionalcontrolChannelDRXInfo_TDD128));
    ie.OptionalcontrolChannelDRXInfo_TDD128.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalsps_Information_TDD128 != null)
   {
    formatData.BeginIE("sps-Information-TDD128",  IeSPS_Information_TDD128_r8.GetValueText(ie.Optionalsps_Information_TDD128));
    ie.Optionalsps_Information_TDD128.FormatIE(formatData, context);
    formatData.EndIE();
   }

   if (ie.Optionalmu_MIMO_Info_TDD128 != null)
   {
    formatData.BeginIE("mu-MIMO-Info-TDD128",  IeMU_MIMO_Info_TDD128.GetValueText(ie.Optionalmu_MIMO_Info_TDD128));
    ie.Optionalmu_MIMO_Info_TDD128.FormatIE(formatData, context);
    formatData.EndIE();
   }

   // Same pattern as pdcp-ROHC-TargetMode: a lookup through its own table, written with AddField
   // only when the value is present.
   string fieldTextmbms_PL_ServiceRestrictInfo = String.Empty;
   if (ie.Optionalmbms_PL_ServiceRestrictInfo != null)
   {
    fieldTextmbms_PL_ServiceRestrictInfo = string.Format("{0}", MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
    formatData.AddField("mbms-PL-ServiceRestrictInfo", fieldTextmbms_PL_ServiceRestrictInfo);
   }

   // This is the last member written; the output order is the order of these blocks, so moving a
   // block changes where its node appears among its siblings.
   if (ie.OptionalcellDCHMeasOccasionInfo_TDD128 != null)
   {
    formatData.BeginIE("cellDCHMeasOccasionInfo-TDD128",  IeCellDCHMeasOccasionInfo_TDD128_r9.GetValueText(ie.OptionalcellDCHMeasOccasionInfo_TDD128));
    ie.OptionalcellDCHMeasOccasionInfo_TDD128.FormatIE(formatData, context);
    formatData.EndIE();
   }
  }

  /// <summary>
  /// Gets the value as readable text
  /// </summary>
  /// <param name="ie">The IE to format</param>
  /// <returns>The value as readable text</returns>
  public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r10_IEs ie)
  {
   // The IE group has no single value of its own, so an empty string is returned and all its
   // content comes from FormatIE.
   return String.Empty;
  }

  /// <summary>
  /// Gets the name of the message
  /// </summary>
  /// <param name="ie">The IE to get the name</param>
  /// <returns>The name</returns>
  public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r10_IEs ie)
  {
   // The ie argument is not read, so every instance gets the same name; it uses underscores,
   // unlike the hyphenated labels written by FormatIE.
   return @"RadioBearerSetup_r10_IEs";
  }
 }


}
