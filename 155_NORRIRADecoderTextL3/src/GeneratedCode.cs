/*
 * Renders decoded Layer 3 message structures as a nested text tree through `FormatData`: one
 * static extension class per structure, each with `FormatIE`, `GetValueText` and `GetName`.
 * `FormatIE` walks the fields in a fixed order and emits each present field as a plain field or a
 * nested section. A nested section opens with `BeginIE`, is filled by the child type's own
 * `FormatIE`, and closes with `EndIE`, so the output tree follows the call tree. Optional members
 * are emitted only when non-null, while mandatory ones are emitted without a check. Enumerated
 * values become text through per-type lookup tables. `GetValueText` returns an empty string for
 * all four types here, so their one-line summary stays blank and all detail comes from the nested
 * output.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System;
using NORRIRA.Decoder.Framework.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Text.SharedUtility;

#pragma warning disable CS0164 // This label has not been referenced
#pragma warning disable CS0219 // The variable 'mandatoryItemBitmap' is assigned but its value is never used.

namespace NORRIRA.Decoder.Text.L3
{
  /// <summary>
  /// Formatter for the transport-channel reconfiguration field set. Nearly every member is optional
  /// and is skipped when absent; `rrc-StateIndicator` is the only member written without a presence
  /// check. The output order is the order of the blocks below, not alphabetical and not by any
  /// field number.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( @"EMPSL", @"2.0 (C#.NET)" )]
  public static class IeTransportChannelReconfiguration_r9_IEs
  {
    // 1275:10 TransportChannelReconfiguration_r9_IEs
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_r9_IEs ie , FormatData formatData , TextDecoderContext context  )
  {

    //-----------------------------------------

    if ( (object)ie.OptionalintegrityProtectionModeInfo != null ) 
    {
     // 1276:9 [0] integrityProtectionModeInfo IntegrityProtectionModeInfo_r7
      formatData.BeginIE ( "integrityProtectionModeInfo" , IeIntegrityProtectionModeInfo_r7.GetValueText( ie.OptionalintegrityProtectionModeInfo ) ); // 1276:9 [0] '<IntegrityProtectionModeInfo_r7>' Element NONE 
      // The child's `FormatIE` runs between `BeginIE` and `EndIE`, so everything it adds lands
      // inside the `integrityProtectionModeInfo` section. Calling it before `BeginIE` would attach
      // the child's fields to this level instead.
      IeIntegrityProtectionModeInfo_r7.FormatIE ( ie.OptionalintegrityProtectionModeInfo , formatData , context );
      // Every `BeginIE` must be matched by exactly one `EndIE` in the same block; a missing or
      // extra close would shift every later field to the wrong nesting depth.
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.OptionalcipheringModeInfo != null ) 
    {
     // 1277:9 [1] cipheringModeInfo CipheringModeInfo_r7
      formatData.BeginIE ( "cipheringModeInfo" , IeCipheringModeInfo_r7.GetValueText( ie.OptionalcipheringModeInfo ) ); // 1277:9 [1] '<CipheringModeInfo_r7>' Element NONE 
      // The header text for the section comes from `IeCipheringModeInfo_r7.GetValueText`, and the
      // body from its `FormatIE`. The pattern is the same for every nested optional member below.
      IeCipheringModeInfo_r7.FormatIE ( ie.OptionalcipheringModeInfo , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.OptionalactivationTime != null ) 
    {
     // 1278:9 [2] activationTime ActivationTime
      formatData.BeginIE ( "activationTime" , IeActivationTime.GetValueText( ie.OptionalactivationTime ) ); // 1278:9 [2] '<ActivationTime>' Element NONE 
      // The comparison is cast to object so the null test is a plain reference check, unaffected
      // by any equality operator the member's type may define.
      IeActivationTime.FormatIE ( ie.OptionalactivationTime , formatData , context );
      formatData.EndIE () ;
    }

  //-----------------------------------------

  string delayRestrictionFlagAsText = null;
  // Enumerated optionals are tested without the object cast and converted by casting to the enum
  // type before lookup. When the value is null, neither the text nor the field is produced.
  if ( ie.OptionaldelayRestrictionFlag!= null ) 
  {
   // 1279:9 [3] Enumerated type entry
    delayRestrictionFlagAsText = String.Format ( "{0}" , DelayRestrictionFlagTable.Lookup( (DelayRestrictionFlag)ie.OptionaldelayRestrictionFlag ) );
    // `String.Format` with `"{0}"` turns whatever `Lookup` returns into a string; a null lookup
    // result gives an empty string, so the field is still written with an empty value.
    formatData.AddField ( "delayRestrictionFlag" , delayRestrictionFlagAsText );
  }

    //-----------------------------------------

    if ( (object)ie.Optionalnew_U_RNTI != null ) 
    {
     // 1280:9 [4] new-U-RNTI U_RNTI
      formatData.BeginIE ( "new-U-RNTI" , IeU_RNTI.GetValueText( ie.Optionalnew_U_RNTI ) ); // 1280:9 [4] '<U_RNTI>' Element NONE 
      // The four RNTI members each use their own formatter type and are emitted independently, so
      // any subset of them may appear.
      IeU_RNTI.FormatIE ( ie.Optionalnew_U_RNTI , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionalnew_C_RNTI != null ) 
    {
     // 1281:9 [5] new-C-RNTI C_RNTI
      formatData.BeginIE ( "new-C-RNTI" , IeC_RNTI.GetValueText( ie.Optionalnew_C_RNTI ) ); // 1281:9 [5] '<C_RNTI>' Element NONE 
      // As with the other optional sections, a missing `new-C-RNTI` produces no header at all
      // rather than an empty section.
      IeC_RNTI.FormatIE ( ie.Optionalnew_C_RNTI , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionalnew_DSCH_RNTI != null ) 
    {
     // 1282:9 [6] new-DSCH-RNTI DSCH_RNTI
      formatData.BeginIE ( "new-DSCH-RNTI" , IeDSCH_RNTI.GetValueText( ie.Optionalnew_DSCH_RNTI ) ); // 1282:9 [6] '<DSCH_RNTI>' Element NONE 
      // `Begin`/`Format`/`End` for `new-DSCH-RNTI`; the child decides what nested fields appear
      // under it.
      IeDSCH_RNTI.FormatIE ( ie.Optionalnew_DSCH_RNTI , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionalnew_H_RNTI != null ) 
    {
     // 1283:9 [7] new-H-RNTI H_RNTI
      formatData.BeginIE ( "new-H-RNTI" , IeH_RNTI.GetValueText( ie.Optionalnew_H_RNTI ) ); // 1283:9 [7] '<H_RNTI>' Element NONE 
      // `new-H-RNTI` is formatted by its own type and follows the same open, fill, close order.
      IeH_RNTI.FormatIE ( ie.Optionalnew_H_RNTI , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.OptionalnewPrimary_E_RNTI != null ) 
    {
     // 1284:9 [8] newPrimary-E-RNTI E_RNTI
      formatData.BeginIE ( "newPrimary-E-RNTI" , IeE_RNTI.GetValueText( ie.OptionalnewPrimary_E_RNTI ) ); // 1284:9 [8] '<E_RNTI>' Element NONE 
      // The same `IeE_RNTI` formatter serves both the primary and the secondary E-RNTI; only the
      // section label differs.
      IeE_RNTI.FormatIE ( ie.OptionalnewPrimary_E_RNTI , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.OptionalnewSecondary_E_RNTI != null ) 
    {
     // 1285:9 [9] newSecondary-E-RNTI E_RNTI
      formatData.BeginIE ( "newSecondary-E-RNTI" , IeE_RNTI.GetValueText( ie.OptionalnewSecondary_E_RNTI ) ); // 1285:9 [9] '<E_RNTI>' Element NONE 
      // Secondary E-RNTI reuses `IeE_RNTI`, so a change to that formatter affects both sections.
      IeE_RNTI.FormatIE ( ie.OptionalnewSecondary_E_RNTI , formatData , context );
      formatData.EndIE () ;
    }

  //-----------------------------------------

  string rrc_StateIndicatorAsText = null;
   // 1286:9 [10] Enumerated type entry
  rrc_StateIndicatorAsText = String.Format ( "{0}" , RRC_StateIndicatorTable.Lookup( (RRC_StateIndicator)ie.rrc_StateIndicator ) );
  // `rrc-StateIndicator` is mandatory: there is no null check, so the field is always written, and
  // the value is cast straight to `RRC_StateIndicator` for lookup.
  formatData.AddField ( "rrc-StateIndicator" , rrc_StateIndicatorAsText );

  //-----------------------------------------

  string ueMobilityStateIndicatorAsText = null;
  // `ueMobilityStateIndicator` is converted through the `High_MobilityDetected` table, not a table
  // named after the member.
  if ( ie.OptionalueMobilityStateIndicator!= null ) 
  {
   // 1287:9 [11] Enumerated type entry
    ueMobilityStateIndicatorAsText = String.Format ( "{0}" , High_MobilityDetectedTable.Lookup( (High_MobilityDetected)ie.OptionalueMobilityStateIndicator ) );
    // Written only inside the null check, so an absent indicator leaves no field, not even an
    // empty one.
    formatData.AddField ( "ueMobilityStateIndicator" , ueMobilityStateIndicatorAsText );
  }

    //-----------------------------------------

    if ( (object)ie.Optionalutran_DRX_CycleLengthCoeff != null ) 
    {
     // 1288:9 [12] utran-DRX-CycleLengthCoeff UTRAN_DRX_CycleLengthCoefficient_r7
      formatData.BeginIE ( "utran-DRX-CycleLengthCoeff" , IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText( ie.Optionalutran_DRX_CycleLengthCoeff ) ); // 1288:9 [12] '<UTRAN_DRX_CycleLengthCoefficient_r7>' Element NONE 
      // The DRX cycle length coefficient is a structured type, so it gets a nested section rather
      // than a single field.
      IeUTRAN_DRX_CycleLengthCoefficient_r7.FormatIE ( ie.Optionalutran_DRX_CycleLengthCoeff , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionalcn_InformationInfo != null ) 
    {
     // 1289:9 [13] cn-InformationInfo CN_InformationInfo_r6
      formatData.BeginIE ( "cn-InformationInfo" , IeCN_InformationInfo_r6.GetValueText( ie.Optionalcn_InformationInfo ) ); // 1289:9 [13] '<CN_InformationInfo_r6>' Element NONE 
      IeCN_InformationInfo_r6.FormatIE ( ie.Optionalcn_InformationInfo , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionalura_Identity != null ) 
    {
     // 1290:9 [14] ura-Identity URA_Identity
      formatData.BeginIE ( "ura-Identity" , IeURA_Identity.GetValueText( ie.Optionalura_Identity ) ); // 1290:9 [14] '<URA_Identity>' Element NONE 
      IeURA_Identity.FormatIE ( ie.Optionalura_Identity , formatData , context );
      formatData.EndIE () ;
    }

  // OPTIONAL
  string supportForChangeOfUE_CapabilityAsText = null;

  // Maps the optional flag to text: a stored 0 gives `"False"`, any other value, for example 1,
  // gives `"True"`. A null value also falls into the else branch and yields `"True"`, but that
  // text is discarded by the presence check that follows.
  if ( ( ie.OptionalsupportForChangeOfUE_Capability!= null ) &&
       ( (int?)ie.OptionalsupportForChangeOfUE_Capability== 0 ) )
  {
    // 1291:9 [15]  NewValueOfSingleFieldID HasTrueValueFlag = FALSE
    supportForChangeOfUE_CapabilityAsText = "False";
  }
  else
  {
    // 1296:9 [19]  NewValueOfSingleFieldID HasTrueValueFlag = TRUE
    supportForChangeOfUE_CapabilityAsText = "True";
  }
  // Only a present flag is written, so a null flag never shows as `"True"` despite the else branch
  // above.
  if ( ie.OptionalsupportForChangeOfUE_Capability != null )
    formatData.AddField ( "supportForChangeOfUE-Capability" , supportForChangeOfUE_CapabilityAsText );

    //-----------------------------------------

    if ( (object)ie.OptionalresponseToChangeOfUE_Capability != null ) 
    {
     // 1299:9 [20] responseToChangeOfUE-Capability IE_DummyIE
      formatData.BeginIE ( "responseToChangeOfUE-Capability: true" , NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText( ie.OptionalresponseToChangeOfUE_Capability ) ); // 1299:9 [20] '<IE_DummyIE>' Element NONE 
      // `responseToChangeOfUE-Capability` carries no content of its own; the section label
      // includes `": true"`, so its presence alone is shown as true. The shared-utility dummy
      // formatter fills in whatever it produces.
      NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE ( ie.OptionalresponseToChangeOfUE_Capability , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionaldl_CounterSynchronisationInfo != null ) 
    {
     // 1300:9 [21] dl-CounterSynchronisationInfo DL_CounterSynchronisationInfo_r5
      formatData.BeginIE ( "dl-CounterSynchronisationInfo" , IeDL_CounterSynchronisationInfo_r5.GetValueText( ie.Optionaldl_CounterSynchronisationInfo ) ); // 1300:9 [21] '<DL_CounterSynchronisationInfo_r5>' Element NONE 
      // Counter synchronisation info appears only when the decoder set it; its nested content is
      // owned by `IeDL_CounterSynchronisationInfo_r5`.
      IeDL_CounterSynchronisationInfo_r5.FormatIE ( ie.Optionaldl_CounterSynchronisationInfo , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionalul_CommonTransChInfo != null ) 
    {
     // 1301:9 [22] ul-CommonTransChInfo UL_CommonTransChInfo_r4
      formatData.BeginIE ( "ul-CommonTransChInfo" , IeUL_CommonTransChInfo_r4.GetValueText( ie.Optionalul_CommonTransChInfo ) ); // 1301:9 [22] '<UL_CommonTransChInfo_r4>' Element NONE 
      // Uplink common transport channel info is emitted before the uplink add/reconfigure list,
      // matching the block order.
      IeUL_CommonTransChInfo_r4.FormatIE ( ie.Optionalul_CommonTransChInfo , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionalul_AddReconfTransChInfoList != null ) 
    {
     // 1304:9 [23] ul-AddReconfTransChInfoList UL_AddReconfTransChInfoList_r8
      formatData.BeginIE ( "ul-AddReconfTransChInfoList" , IeUL_AddReconfTransChInfoList_r8.GetValueText( ie.Optionalul_AddReconfTransChInfoList ) ); // 1304:9 [23] '<UL_AddReconfTransChInfoList_r8>' Element NONE 
      // The add/reconfigure lists are passed as whole objects; iterating their entries is left to
      // the list type's own `FormatIE`.
      IeUL_AddReconfTransChInfoList_r8.FormatIE ( ie.Optionalul_AddReconfTransChInfoList , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionaldl_CommonTransChInfo != null ) 
    {
     // 1338:9 [24] dl-CommonTransChInfo DL_CommonTransChInfo_r4
      formatData.BeginIE ( "dl-CommonTransChInfo" , IeDL_CommonTransChInfo_r4.GetValueText( ie.Optionaldl_CommonTransChInfo ) ); // 1338:9 [24] '<DL_CommonTransChInfo_r4>' Element NONE 
      // Downlink common transport channel info, emitted only when present.
      IeDL_CommonTransChInfo_r4.FormatIE ( ie.Optionaldl_CommonTransChInfo , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionaldl_AddReconfTransChInfoList != null ) 
    {
     // 1340:9 [25] dl-AddReconfTransChInfoList DL_AddReconfTransChInfoList_r9
      formatData.BeginIE ( "dl-AddReconfTransChInfoList" , IeDL_AddReconfTransChInfoList_r9.GetValueText( ie.Optionaldl_AddReconfTransChInfoList ) ); // 1340:9 [25] '<DL_AddReconfTransChInfoList_r9>' Element NONE 
      // Downlink add/reconfigure list; as on the uplink side, the list formatter handles its
      // entries.
      IeDL_AddReconfTransChInfoList_r9.FormatIE ( ie.Optionaldl_AddReconfTransChInfoList , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.OptionalfrequencyInfo != null ) 
    {
     // 1422:9 [26] frequencyInfo FrequencyInfo
      formatData.BeginIE ( "frequencyInfo" , IeFrequencyInfo.GetValueText( ie.OptionalfrequencyInfo ) ); // 1422:9 [26] '<FrequencyInfo>' Element NONE 
      // `frequencyInfo` and `multi-frequencyInfo` are checked separately, so both, either or
      // neither may appear.
      IeFrequencyInfo.FormatIE ( ie.OptionalfrequencyInfo , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionalmulti_frequencyInfo != null ) 
    {
     // 1423:9 [27] multi-frequencyInfo Multi_frequencyInfo_LCR_r7
      formatData.BeginIE ( "multi-frequencyInfo" , IeMulti_frequencyInfo_LCR_r7.GetValueText( ie.Optionalmulti_frequencyInfo ) ); // 1423:9 [27] '<Multi_frequencyInfo_LCR_r7>' Element NONE 
      // `Multi_frequencyInfo_LCR_r7` formatter for the multi-frequency section.
      IeMulti_frequencyInfo_LCR_r7.FormatIE ( ie.Optionalmulti_frequencyInfo , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionaldtx_drx_TimingInfo != null ) 
    {
     // 1424:9 [28] dtx-drx-TimingInfo DTX_DRX_TimingInfo_r7
      formatData.BeginIE ( "dtx-drx-TimingInfo" , IeDTX_DRX_TimingInfo_r7.GetValueText( ie.Optionaldtx_drx_TimingInfo ) ); // 1424:9 [28] '<DTX_DRX_TimingInfo_r7>' Element NONE 
      // Timing info and the DTX/DRX info block are separate optional sections with separate
      // formatters.
      IeDTX_DRX_TimingInfo_r7.FormatIE ( ie.Optionaldtx_drx_TimingInfo , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionaldtx_drx_Info != null ) 
    {
     // 1425:9 [29] dtx-drx-Info DTX_DRX_Info_r7
      formatData.BeginIE ( "dtx-drx-Info" , IeDTX_DRX_Info_r7.GetValueText( ie.Optionaldtx_drx_Info ) ); // 1425:9 [29] '<DTX_DRX_Info_r7>' Element NONE 
      // `dtx-drx-Info` section, filled by `IeDTX_DRX_Info_r7`.
      IeDTX_DRX_Info_r7.FormatIE ( ie.Optionaldtx_drx_Info , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionalhs_scch_LessInfo != null ) 
    {
     // 1438:9 [30] hs-scch-LessInfo HS_SCCH_LessInfo_r7
      formatData.BeginIE ( "hs-scch-LessInfo" , IeHS_SCCH_LessInfo_r7.GetValueText( ie.Optionalhs_scch_LessInfo ) ); // 1438:9 [30] '<HS_SCCH_LessInfo_r7>' Element NONE 
      // `hs-scch-LessInfo` section, written only when present.
      IeHS_SCCH_LessInfo_r7.FormatIE ( ie.Optionalhs_scch_LessInfo , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.OptionalmimoParameters != null ) 
    {
     // 1439:9 [31] mimoParameters MIMO_Parameters_r9
      formatData.BeginIE ( "mimoParameters" , IeMIMO_Parameters_r9.GetValueText( ie.OptionalmimoParameters ) ); // 1439:9 [31] '<MIMO_Parameters_r9>' Element NONE 
      // `mimoParameters` is emitted before `maxAllowedUL-TX-Power` because that is the order of
      // the blocks here.
      IeMIMO_Parameters_r9.FormatIE ( ie.OptionalmimoParameters , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.OptionalmaxAllowedUL_TX_Power != null ) 
    {
     // 1426:9 [32] maxAllowedUL-TX-Power MaxAllowedUL-TX-Power
      formatData.BeginIE ( "maxAllowedUL-TX-Power" , IeMaxAllowedUL_TX_Power.GetValueText( ie.OptionalmaxAllowedUL_TX_Power ) ); // 1426:9 [32] '<MaxAllowedUL-TX-Power>' Element NONE 
      // The label keeps its hyphens while the formatter type uses underscores; the label is what
      // appears in the output.
      IeMaxAllowedUL_TX_Power.FormatIE ( ie.OptionalmaxAllowedUL_TX_Power , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionalul_DPCH_Info != null ) 
    {
     // 1432:9 [33] ul-DPCH-Info UL_DPCH_Info_r7
      formatData.BeginIE ( "ul-DPCH-Info" , IeUL_DPCH_Info_r7.GetValueText( ie.Optionalul_DPCH_Info ) ); // 1432:9 [33] '<UL_DPCH_Info_r7>' Element NONE 
      // `ul-DPCH-Info` section, filled by `IeUL_DPCH_Info_r7`.
      IeUL_DPCH_Info_r7.FormatIE ( ie.Optionalul_DPCH_Info , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionalul_EDCH_Information != null ) 
    {
     // 1437:9 [52] ul-EDCH-Information UL_EDCH_Information_r9
      formatData.BeginIE ( "ul-EDCH-Information" , IeUL_EDCH_Information_r9.GetValueText( ie.Optionalul_EDCH_Information ) ); // 1437:9 [52] '<UL_EDCH_Information_r9>' Element NONE 
      // `ul-EDCH-Information` section, filled by `IeUL_EDCH_Information_r9`.
      IeUL_EDCH_Information_r9.FormatIE ( ie.Optionalul_EDCH_Information , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionalul_SecondaryCellInfoFDD != null ) 
    {
     // 1457:9 [53] ul-SecondaryCellInfoFDD UL_SecondaryCellInfoFDD
      formatData.BeginIE ( "ul-SecondaryCellInfoFDD" , IeUL_SecondaryCellInfoFDD.GetValueText( ie.Optionalul_SecondaryCellInfoFDD ) ); // 1457:9 [53] '<UL_SecondaryCellInfoFDD>' Element LIST 
      // Marked LIST in the trailing note, but it is handled exactly like the single elements here:
      // one section, with the contents delegated to the type's `FormatIE`.
      IeUL_SecondaryCellInfoFDD.FormatIE ( ie.Optionalul_SecondaryCellInfoFDD , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionaldl_HSPDSCH_Information != null ) 
    {
     // 1475:9 [54] dl-HSPDSCH-Information DL_HSPDSCH_Information_r9
      formatData.BeginIE ( "dl-HSPDSCH-Information" , IeDL_HSPDSCH_Information_r9.GetValueText( ie.Optionaldl_HSPDSCH_Information ) ); // 1475:9 [54] '<DL_HSPDSCH_Information_r9>' Element NONE 
      // `dl-HSPDSCH-Information` section.
      IeDL_HSPDSCH_Information_r9.FormatIE ( ie.Optionaldl_HSPDSCH_Information , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionaldl_CommonInformation != null ) 
    {
     // 1478:9 [55] dl-CommonInformation DL_CommonInformation_r8
      formatData.BeginIE ( "dl-CommonInformation" , IeDL_CommonInformation_r8.GetValueText( ie.Optionaldl_CommonInformation ) ); // 1478:9 [55] '<DL_CommonInformation_r8>' Element NONE 
      // `dl-CommonInformation` section.
      IeDL_CommonInformation_r8.FormatIE ( ie.Optionaldl_CommonInformation , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionaldl_InformationPerRL_List != null ) 
    {
     // 1479:9 [56] dl-InformationPerRL-List DL_InformationPerRL_List_r8
      formatData.BeginIE ( "dl-InformationPerRL-List" , IeDL_InformationPerRL_List_r8.GetValueText( ie.Optionaldl_InformationPerRL_List ) ); // 1479:9 [56] '<DL_InformationPerRL_List_r8>' Element LIST 
      // The per-radio-link list is another LIST element; one enclosing section is opened, and the
      // entries are written inside it by the list formatter.
      IeDL_InformationPerRL_List_r8.FormatIE ( ie.Optionaldl_InformationPerRL_List , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionaldl_SecondaryCellInfoFDD != null ) 
    {
     // 1518:9 [57] dl-SecondaryCellInfoFDD DL_SecondaryCellInfoFDD_r9
      formatData.BeginIE ( "dl-SecondaryCellInfoFDD" , IeDL_SecondaryCellInfoFDD_r9.GetValueText( ie.Optionaldl_SecondaryCellInfoFDD ) ); // 1518:9 [57] '<DL_SecondaryCellInfoFDD_r9>' Element LIST 
      // `dl-SecondaryCellInfoFDD` is a list element formatted as one section.
      IeDL_SecondaryCellInfoFDD_r9.FormatIE ( ie.Optionaldl_SecondaryCellInfoFDD , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.OptionalcontrolChannelDRXInfo_TDD128 != null ) 
    {
     // 1514:9 [58] controlChannelDRXInfo-TDD128 ControlChannelDRXInfo_TDD128_r8
      formatData.BeginIE ( "controlChannelDRXInfo-TDD128" , IeControlChannelDRXInfo_TDD128_r8.GetValueText( ie.OptionalcontrolChannelDRXInfo_TDD128 ) ); // 1514:9 [58] '<ControlChannelDRXInfo_TDD128_r8>' Element NONE 
      // The TDD128 control-channel DRX info is emitted when present; no check on the duplex mode
      // is made here.
      IeControlChannelDRXInfo_TDD128_r8.FormatIE ( ie.OptionalcontrolChannelDRXInfo_TDD128 , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------

    if ( (object)ie.Optionalsps_Information_TDD128 != null ) 
    {
     // 1515:9 [59] sps-Information-TDD128 SPS_Information_TDD128_r8
      formatData.BeginIE ( "sps-Information-TDD128" , IeSPS_Information_TDD128_r8.GetValueText( ie.Optionalsps_Information_TDD128 ) ); // 1515:9 [59] '<SPS_Information_TDD128_r8>' Element NONE 
      // `sps-Information-TDD128` section, filled by `IeSPS_Information_TDD128_r8`.
      IeSPS_Information_TDD128_r8.FormatIE ( ie.Optionalsps_Information_TDD128 , formatData , context );
      formatData.EndIE () ;
    }

  //-----------------------------------------

  string mbms_PL_ServiceRestrictInfoAsText = null;
  // The MBMS restriction value is an optional enumerated field, converted through its own `_r6`
  // table.
  if ( ie.Optionalmbms_PL_ServiceRestrictInfo != null ) 
  {
  // 1516:9 [60] Enumerated type entry
    mbms_PL_ServiceRestrictInfoAsText = String.Format ( "{0}" , MBMS_PL_ServiceRestrictInfo_r6Table.Lookup( (MBMS_PL_ServiceRestrictInfo_r6)ie.Optionalmbms_PL_ServiceRestrictInfo ) );
    // Added as a plain field, not a section, so it has no children.
    formatData.AddField ( "mbms-PL-ServiceRestrictInfo" , mbms_PL_ServiceRestrictInfoAsText );
  }

    //-----------------------------------------

    if ( (object)ie.OptionalcellDCHMeasOccasionInfo_TDD128 != null ) 
    {
     // 1587:9 [62] cellDCHMeasOccasionInfo-TDD128 CellDCHMeasOccasionInfo_TDD128_r9
      formatData.BeginIE ( "cellDCHMeasOccasionInfo-TDD128" , IeCellDCHMeasOccasionInfo_TDD128_r9.GetValueText( ie.OptionalcellDCHMeasOccasionInfo_TDD128 ) ); // 1587:9 [62] '<CellDCHMeasOccasionInfo_TDD128_r9>' Element NONE 
      // Last member emitted; nothing follows it in this field set.
      IeCellDCHMeasOccasionInfo_TDD128_r9.FormatIE ( ie.OptionalcellDCHMeasOccasionInfo_TDD128 , formatData , context );
      formatData.EndIE () ;
    }

    //-----------------------------------------
  }

    // GetValueText() - Return whatever that can be converted to one-line output for this IE tag element
    public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_r9_IEs ie )
  {
    // Always empty, so a parent's `BeginIE` for this structure shows a bare label with no summary
    // value.
    return String.Empty;
  }

    // GetName() - Return the name as text
    public static string GetName( this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_r9_IEs ie )
  {
    // Returns a fixed type name, independent of the instance's content.
    return "TransportChannelReconfiguration_r9_IEs";
  }
  }
    //================================================================================================================
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( @"EMPSL", @"2.0 (C#.NET)" )]
  public static class IeSysInfoType9
  {
    // 1648:1 SysInfoType9
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IeSysInfoType9 ie , FormatData formatData , TextDecoderContext context  )
  {
    //----------------------------------------

      formatData.BeginIE ( "dummy" , IeCPCH_PersistenceLevelsList.GetValueText( ie.dummy ) ); //  901:3 [0] CPCH_PersistenceLevelsList

      // The only member of this type is mandatory and formatted without a null check, inside a
      // section labelled `dummy`.
      IeCPCH_PersistenceLevelsList.FormatIE ( ie.dummy , formatData , context );
      formatData.EndIE () ;
    //----------------------------------------
  }

    // GetValueText() - Return whatever that can be converted to one-line output for this IE tag element
    public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType9 ie )
  {
    return String.Empty;
  }

    // GetName() - Return the name as text
    public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType9 ie )
  {
    return "SysInfoType9";
  }
  }
    //================================================================================================================
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( @"EMPSL", @"2.0 (C#.NET)" )]
  public static class IeSysInfoType8
  {
    // 1645:1 SysInfoType8
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IeSysInfoType8 ie , FormatData formatData , TextDecoderContext context  )
  {
    //----------------------------------------

    //----------------------------------------

      formatData.BeginIE ( "dummy1" , IeCPCH_Parameters.GetValueText( ie.dummy1 ) ); //  865:5 [0] CPCH_Parameters
      // All three members of this type are mandatory and emitted unconditionally, each in its own
      // section, in the order `dummy1`, `dummy2`, `dummy3`.
      IeCPCH_Parameters.FormatIE ( ie.dummy1 , formatData , context );
      formatData.EndIE () ;
    //----------------------------------------

    //----------------------------------------

      formatData.BeginIE ( "dummy2" , IeCPCH_SetInfoList.GetValueText( ie.dummy2 ) ); //  874:5 [1] CPCH_SetInfoList

      // The second section uses the set-info list formatter and follows the same
      // `Begin`/`Format`/`End` bracket.
      IeCPCH_SetInfoList.FormatIE ( ie.dummy2 , formatData , context );
      formatData.EndIE () ;
    //----------------------------------------

    //----------------------------------------

      formatData.BeginIE ( "dummy3" , IeCSICH_PowerOffset.GetValueText( ie.dummy3 ) ); //  896:5 [2] CSICH_PowerOffset

      // Third and last section; after its `EndIE` the nesting level is back where it was on entry.
      IeCSICH_PowerOffset.FormatIE ( ie.dummy3 , formatData , context );
      formatData.EndIE () ;
    //----------------------------------------
  }

    // GetValueText() - Return whatever that can be converted to one-line output for this IE tag element
    public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType8 ie )
  {
    // Empty summary, as with the other structures here.
    return String.Empty;
  }

    // GetName() - Return the name as text
    public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType8 ie )
  {
    // Fixed name text for this type.
    return "SysInfoType8";
  }
  }
    //================================================================================================================
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( @"EMPSL", @"2.0 (C#.NET)" )]
  public static class IeSysInfoType7
  {
    // 1642:1 SysInfoType7
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IeSysInfoType7 ie , FormatData formatData , TextDecoderContext context  )
  {
    //----------------------------------------

   //-------------------------------------
   // Set DescriptionText/NameText
   string fieldTextWork = "";
   // Chooses the text for the `modeSpecificInfo` field from the stored choice index: 0 means
   // `"fdd"`.
   if ( ie._choice_2 == (int)0 )
   {
     fieldTextWork = "fdd";
    }
   // Index 1 means `"tdd"`; the two tests are independent ifs, not else-if, and at most one can
   // match.
   if ( ie._choice_2 == (int)1 )
   {
     fieldTextWork = "tdd";
    }
   // Any other index, for example 2, leaves the work string empty and is reported as `"ERROR
   // Unknown choice"` rather than skipped.
   if ( fieldTextWork == "" )
     fieldTextWork = "ERROR Unknown choice";
   // Only the choice name is written as a field; the mode-specific members below are not nested
   // under it.
   formatData.AddField ( "modeSpecificInfo" , fieldTextWork );
   //-------------------------------------

    //----------------------------------------
    //----------------------------------------
    if ( (object)ie.Optionalfddul_Interference != null ) 
    {
     // 1404:5 [0] ul-Interference UL_Interference
      formatData.BeginIE ( "ul-Interference" , IeUL_Interference.GetValueText( ie.Optionalfddul_Interference ) ); //  714:3 [0] UL_Interference
      // `ul-Interference` is emitted whenever non-null; this block does not consult the choice
      // index.
      IeUL_Interference.FormatIE ( ie.Optionalfddul_Interference , formatData , context );
      formatData.EndIE () ;
    }
    //----------------------------------------

    //----------------------------------------
    //----------------------------------------

      // 1408:3 [0] tdd SysInfoType7_tdd
      formatData.BeginIE ( "prach-Information-SIB5-List" , IeDynamicPersistenceLevelList.GetValueText( ie.prach_Information_SIB5_List ) ); //  290:7 [0] DynamicPersistenceLevelList
      // The SIB5 PRACH list has no presence check and is emitted on every call under its own
      // label.
      IeDynamicPersistenceLevelList.FormatIE ( ie.prach_Information_SIB5_List , formatData , context );
      formatData.EndIE () ;
    //----------------------------------------

    //----------------------------------------
    if ( (object)ie.Optionalprach_Information_SIB6_List != null ) 
    {
     // 1411:5 [0] prach-Information-SIB6-List DynamicPersistenceLevelList
      formatData.BeginIE ( "prach-Information-SIB6-List" , IeDynamicPersistenceLevelList.GetValueText( ie.Optionalprach_Information_SIB6_List ) ); //  290:7 [0] DynamicPersistenceLevelList
      // The SIB6 list is optional and reuses the same `DynamicPersistenceLevelList` formatter as
      // the SIB5 list.
      IeDynamicPersistenceLevelList.FormatIE ( ie.Optionalprach_Information_SIB6_List , formatData , context );
      formatData.EndIE () ;
    }
    // The expiration time factor is checked and emitted independently of the PRACH lists.
    if ( (object)ie.OptionalexpirationTimeFactor != null ) 
    {
     // 1601:3 [1] expirationTimeFactor ExpirationTimeFactor
      formatData.BeginIE ( "expirationTimeFactor" , IeExpirationTimeFactor.GetValueText( ie.OptionalexpirationTimeFactor ) ); //  682:17 [0] ExpirationTimeFactor
      // `expirationTimeFactor` is formatted by its own type between the open and close calls.
      IeExpirationTimeFactor.FormatIE ( ie.OptionalexpirationTimeFactor , formatData , context );
      formatData.EndIE () ;
    }
    //----------------------------------------
  }

    // GetValueText() - Return whatever that can be converted to one-line output for this IE tag element
    public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType7 ie )
  {
    // Empty summary text for this structure.
    return String.Empty;
  }

    // GetName() - Return the name as text
    public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType7 ie )
  {
    // Fixed name, returned regardless of which mode was chosen.
    return "SysInfoType7";
  }
  }
}
