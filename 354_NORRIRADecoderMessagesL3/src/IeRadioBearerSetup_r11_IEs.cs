/*
 * Decodes a large radio-bearer setup body in which almost every field is optional. A 53-flag
 * presence bitmap is read first from the shared cursor. Decode then walks flags 0 to 52 in
 * ascending order, filling each optional property only when its flag is set and otherwise leaving
 * it untouched, which is null on a fresh instance. One field, rrc_StateIndicator, has no flag and
 * is always read, between flags 9 and 10. Every field reads from the same cursor, so the checks
 * must follow the bit order of the stream; reordering any block shifts every later field.
 */
#region [RRC] RadioBearerSetup_r11

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataLib = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>RadioBearerSetup_r11_IEs</para>
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerSetup_r11_IEs
    {

        //====================================
        // Properties
        //====================================

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Flag 0. This is the first element after the bitmap, so its bits start immediately after
        /// the 53 flag bits.
        /// </summary>
        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }

        /// <summary>
        /// Flag 1; decoded right after the integrity element when both are present.
        /// </summary>
        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }

        /// <summary>
        /// Flag 2. Like every optional reference property here, it is null on a fresh instance
        /// until Decode finds its flag set.
        /// </summary>
        public IeSR_VCC_Info Optionalsr_vcc_Info { get; internal set; }

        /// <summary>
        /// Flag 3; read before any of the RNTI properties because its flag comes first.
        /// </summary>
        public IeActivationTime OptionalactivationTime { get; internal set; }

        /// <summary>
        /// Flags 4 to 7 cover the four RNTI properties in declaration order: U, C, DSCH and H.
        /// </summary>
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }

        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }

        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }

        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

        /// <summary>
        /// Primary and secondary both use IeE_RNTI but come from separate flags, 8 and 9, so either
        /// can be present alone.
        /// </summary>
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

        /// <summary>
        /// Neither optional nor nullable. Decode assigns it on every call, even when no flag is
        /// set.
        /// </summary>
        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

        /// <summary>
        /// Flag 10, the first flag after the mandatory state indicator. Flag numbers do not count
        /// that field.
        /// </summary>
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }

        /// <summary>
        /// Flag 11; read right after the DRX coefficient when both are present.
        /// </summary>
        public IeURA_Identity Optionalura_Identity { get; internal set; }

        /// <summary>
        /// Flag 12. A nullable byte that holds 0 or 1 from a single bit when present.
        /// </summary>
        public byte? OptionalsupportForChangeOfUE_Capability { get; internal set; }

        /// <summary>
        /// Flag 13, the last optional element before the bearer lists.
        /// </summary>
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }

        /// <summary>
        /// Flags 14 to 18 cover the five setup, reconfiguration and affected lists in declaration
        /// order.
        /// </summary>
        public IeSRB_InformationSetupList_r11 Optionalsrb_InformationSetupList { get; internal set; }

        public IeRAB_InformationSetupList_r11 Optionalrab_InformationSetupList { get; internal set; }

        public IeRAB_InformationReconfigList_r8 Optionalrab_InformationReconfigList { get; internal set; }

        public IeRB_InformationReconfigList_r11 Optionalrb_InformationReconfigList { get; internal set; }

        public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList { get; internal set; }

        /// <summary>
        /// Flag 19. It sits between the bearer lists and the one-bit ROHC mode, so its size decides
        /// where that bit lies.
        /// </summary>
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }

        /// <summary>
        /// Flag 20. A nullable enum filled from one bit, so only the members with values 0 and 1
        /// can appear.
        /// </summary>
        public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set; }

        /// <summary>
        /// Flags 21 to 26 cover the uplink and then the downlink transport-channel properties:
        /// common, deleted, and added or reconfigured for each direction.
        /// </summary>
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }

        public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList { get; internal set; }

        public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList { get; internal set; }

        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }

        public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList { get; internal set; }

        public IeDL_AddReconfTransChInfoList_r11 Optionaldl_AddReconfTransChInfoList { get; internal set; }

        /// <summary>
        /// Flags 27 and 28 are independent, so both frequency properties may be set at once.
        /// </summary>
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }

        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }

        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }

        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }

        public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set; }

        public IeMIMO4x4_Parameters Optionalmimo4x4Parameters { get; internal set; }

        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

        public IeUL_DPCH_Info_r11 Optionalul_DPCH_Info { get; internal set; }

        /// <summary>
        /// Flag 36; read after ul_DPCH_Info when both flags are set.
        /// </summary>
        public IeUL_EDCH_Information_r11 Optionalul_EDCH_Information { get; internal set; }

        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD { get; internal set; }

        public IeUL_MulticarrierEDCHInfo_TDD128 Optionalul_MulticarrierEDCHInfo_TDD128 { get; internal set; }

        public IeUL_CLTD_InfoFDD Optionalul_CLTD_InfoFDD { get; internal set; }

        public IeUL_OLTD_InfoFDD Optionalul_OLTD_InfoFDD { get; internal set; }

        public IeDL_HSPDSCH_Information_r11 Optionaldl_HSPDSCH_Information { get; internal set; }

        public IeDL_CommonInformation_r11 Optionaldl_CommonInformation { get; internal set; }

        public IeDL_InformationPerRL_List_r11 Optionaldl_InformationPerRL_List { get; internal set; }

        /// <summary>
        /// Flags 44 to 46 form the secondary-cell group: the main secondary-cell info, then two
        /// additional lists.
        /// </summary>
        public IeDL_SecondaryCellInfoFDD_r11 Optionaldl_SecondaryCellInfoFDD { get; internal set; }

        public IeAdditionalDLSecCellInfoListFDD_r11 OptionaladditionalDLSecCellInfoListFDD { get; internal set; }

        public IeAdditionalDLSecCellInfoListFDD2 OptionaladditionalDLSecCellInfoListFDD2 { get; internal set; }

        /// <summary>
        /// Flag 47, the last element before the TDD128 group.
        /// </summary>
        public IeCommonERGCHInfoFDD OptionalcommonERGCHInfoFDD { get; internal set; }

        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set; }

        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }

        public IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128 { get; internal set; }

        /// <summary>
        /// Flag 51. Nullable, so null on a fresh instance records a clear flag.
        /// </summary>
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }

        /// <summary>
        /// Flag 52, the last of the 53. Its element is the final item this method reads.
        /// </summary>
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 { get; internal set; }

        //====================================
        // Contructor(s)
        //====================================

        public IeRadioBearerSetup_r11_IEs
        (
        )
        {
        }

        //====================================
        // Methods for encode / decode
        //====================================

        public void Decode(DataLib.DataFrame frame, DataLib.Cursor cursor,  DecoderContext context)
        {
            {
                // Builds the presence bitmap. The count 53 equals the number of optional
                // properties, so the flags run from 0 to 52. Any change to the optional list must
                // change this count and renumber every later flag check.
                IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 53);
                this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            }
            // Each block below follows one pattern: test the flag, create a fresh element, let it
            // decode itself from the shared cursor, then store it on the property. A clear flag
            // reads no bits in this method, so later fields simply start earlier in the stream.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo_r7 integrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
                // The cursor position after this call is where the next present field begins,
                // which is why no position arithmetic appears in this method.
                integrityProtectionModeInfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = integrityProtectionModeInfo;
            }
            // Flag 1 is checked only after flag 0's element has been read, so the ciphering
            // element starts at the right bit.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo_r7 cipheringModeInfo = new IeCipheringModeInfo_r7();
                cipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = cipheringModeInfo;
            }
            // Flag 2. Example: with only flags 0 and 2 set, this element starts right where the
            // integrity element stopped.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeSR_VCC_Info sr_vcc_Info = new IeSR_VCC_Info();
                sr_vcc_Info.Decode(frame, cursor, context);
                this.Optionalsr_vcc_Info = sr_vcc_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeActivationTime activationTime = new IeActivationTime();
                activationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = activationTime;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                // The property is assigned only after Decode returns. An exception inside the
                // element therefore leaves the property at its earlier value, which is null on a
                // fresh instance, rather than half-filled.
                IeU_RNTI new_U_RNTI = new IeU_RNTI();
                new_U_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = new_U_RNTI;
            }
            // Flags 5 to 7 repeat the same pattern, each with its own element type.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeC_RNTI new_C_RNTI = new IeC_RNTI();
                new_C_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = new_C_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDSCH_RNTI new_DSCH_RNTI = new IeDSCH_RNTI();
                new_DSCH_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_DSCH_RNTI = new_DSCH_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeH_RNTI new_H_RNTI = new IeH_RNTI();
                new_H_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = new_H_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                // Flags 8 and 9 create two separate IeE_RNTI instances, so the primary and
                // secondary properties never share an object.
                IeE_RNTI newPrimary_E_RNTI = new IeE_RNTI();
                newPrimary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewPrimary_E_RNTI = newPrimary_E_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeE_RNTI newSecondary_E_RNTI = new IeE_RNTI();
                newSecondary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = newSecondary_E_RNTI;
            }
            {
                // The mandatory state indicator sits here in the stream, after the flag-9 element
                // and before the flag-10 element, and is read whether or not any flag is set. Two
                // bits give 0 to 3, each cast straight to RRC_StateIndicator; for example, bits 1
                // then 0 give 2. Moving this read, or the blocks around it, would misalign every
                // field that follows.
                int __value = (int) DataLib.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.rrc_StateIndicator = (RRC_StateIndicator) __value;
            }
            // From here to flag 52 the checks stay in ascending flag order, which is also the bit
            // order after the state indicator.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 utran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                utran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = utran_DRX_CycleLengthCoeff;
            }
            // Flag 11 follows flag 10 directly. When both are set, the identity starts where the
            // coefficient element stopped.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeURA_Identity ura_Identity = new IeURA_Identity();
                ura_Identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = ura_Identity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                // One bit is read and widened to a nullable byte, so a set flag gives 0 or 1.
                OptionalsupportForChangeOfUE_Capability = (byte?) DataLib.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeCN_InformationInfo_r6 cn_InformationInfo = new IeCN_InformationInfo_r6();
                cn_InformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = cn_InformationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                // Flag 14 starts the run of bearer lists, flags 14 to 18, which are read one after
                // another in this fixed order.
                IeSRB_InformationSetupList_r11 srb_InformationSetupList = new IeSRB_InformationSetupList_r11();
                srb_InformationSetupList.Decode(frame, cursor, context);
                this.Optionalsrb_InformationSetupList = srb_InformationSetupList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeRAB_InformationSetupList_r11 rab_InformationSetupList = new IeRAB_InformationSetupList_r11();
                rab_InformationSetupList.Decode(frame, cursor, context);
                this.Optionalrab_InformationSetupList = rab_InformationSetupList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeRAB_InformationReconfigList_r8 rab_InformationReconfigList = new IeRAB_InformationReconfigList_r8();
                rab_InformationReconfigList.Decode(frame, cursor, context);
                this.Optionalrab_InformationReconfigList = rab_InformationReconfigList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeRB_InformationReconfigList_r11 rb_InformationReconfigList = new IeRB_InformationReconfigList_r11();
                rb_InformationReconfigList.Decode(frame, cursor, context);
                this.Optionalrb_InformationReconfigList = rb_InformationReconfigList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeRB_InformationAffectedList_r8 rb_InformationAffectedList = new IeRB_InformationAffectedList_r8();
                rb_InformationAffectedList.Decode(frame, cursor, context);
                this.Optionalrb_InformationAffectedList = rb_InformationAffectedList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                // Flag 19 must be read before flag 20, because the single ROHC-mode bit follows
                // this element in the stream.
                IeDL_CounterSynchronisationInfo_r5 dl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
                dl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = dl_CounterSynchronisationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                // A single bit gives 0 or 1, cast to PDCP_ROHC_TargetMode. Unlike the object
                // elements, this value is read inline.
                int value = (int) DataLib.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode) value;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                // Flags 21 to 23 are the uplink transport-channel group and flags 24 to 26 the
                // downlink group; uplink is read first.
                IeUL_CommonTransChInfo_r4 ul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                ul_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionalul_CommonTransChInfo = ul_CommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeUL_DeletedTransChInfoList_r6 ul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList_r6();
                ul_deletedTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_deletedTransChInfoList = ul_deletedTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeUL_AddReconfTransChInfoList_r8 ul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r8();
                ul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_AddReconfTransChInfoList = ul_AddReconfTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                // Flag 24 opens the downlink transport-channel group and is decoded only after all
                // three uplink checks.
                IeDL_CommonTransChInfo_r4 dl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                dl_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionaldl_CommonTransChInfo = dl_CommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeDL_DeletedTransChInfoList_r7 dl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList_r7();
                dl_DeletedTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_DeletedTransChInfoList = dl_DeletedTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeDL_AddReconfTransChInfoList_r11 dl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r11();
                dl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_AddReconfTransChInfoList = dl_AddReconfTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                // Flag 27. frequencyInfo and multi_frequencyInfo are independent, so both may be
                // decoded back to back.
                IeFrequencyInfo frequencyInfo = new IeFrequencyInfo();
                frequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = frequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                IeMulti_frequencyInfo_LCR_r7 multi_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                multi_frequencyInfo.Decode(frame, cursor, context);
                this.Optionalmulti_frequencyInfo = multi_frequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                IeDTX_DRX_TimingInfo_r7 dtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                dtx_drx_TimingInfo.Decode(frame, cursor, context);
                this.Optionaldtx_drx_TimingInfo = dtx_drx_TimingInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                // Flags 29 and 30 split the timing from the rest of the DTX and DRX settings; the
                // timing is read first.
                IeDTX_DRX_Info_r7 dtx_drx_Info = new IeDTX_DRX_Info_r7();
                dtx_drx_Info.Decode(frame, cursor, context);
                this.Optionaldtx_drx_Info = dtx_drx_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                IeHS_SCCH_LessInfo_r7 hs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                hs_scch_LessInfo.Decode(frame, cursor, context);
                this.Optionalhs_scch_LessInfo = hs_scch_LessInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                // Flags 32 and 33 are separate, so mimoParameters and mimo4x4Parameters can each
                // be present without the other.
                IeMIMO_Parameters_r9 mimoParameters = new IeMIMO_Parameters_r9();
                mimoParameters.Decode(frame, cursor, context);
                this.OptionalmimoParameters = mimoParameters;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                IeMIMO4x4_Parameters mimo4x4Parameters = new IeMIMO4x4_Parameters();
                mimo4x4Parameters.Decode(frame, cursor, context);
                this.Optionalmimo4x4Parameters = mimo4x4Parameters;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
            {
                IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                maxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = maxAllowedUL_TX_Power;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
            {
                // Flags 35 to 40 cover the uplink physical-channel elements in declaration order.
                IeUL_DPCH_Info_r11 ul_DPCH_Info = new IeUL_DPCH_Info_r11();
                ul_DPCH_Info.Decode(frame, cursor, context);
                this.Optionalul_DPCH_Info = ul_DPCH_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
            {
                // Flag 36. Because every block uses the same create, decode and assign pattern,
                // adding an element means inserting a block at the matching flag position and
                // raising the bitmap count.
                IeUL_EDCH_Information_r11 ul_EDCH_Information = new IeUL_EDCH_Information_r11();
                ul_EDCH_Information.Decode(frame, cursor, context);
                this.Optionalul_EDCH_Information = ul_EDCH_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37))
            {
                IeUL_SecondaryCellInfoFDD ul_SecondaryCellInfoFDD = new IeUL_SecondaryCellInfoFDD();
                ul_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionalul_SecondaryCellInfoFDD = ul_SecondaryCellInfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38))
            {
                IeUL_MulticarrierEDCHInfo_TDD128 ul_MulticarrierEDCHInfo_TDD128 = new IeUL_MulticarrierEDCHInfo_TDD128();
                ul_MulticarrierEDCHInfo_TDD128.Decode(frame, cursor, context);
                this.Optionalul_MulticarrierEDCHInfo_TDD128 = ul_MulticarrierEDCHInfo_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(39))
            {
                IeUL_CLTD_InfoFDD ul_CLTD_InfoFDD = new IeUL_CLTD_InfoFDD();
                ul_CLTD_InfoFDD.Decode(frame, cursor, context);
                this.Optionalul_CLTD_InfoFDD = ul_CLTD_InfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(40))
            {
                IeUL_OLTD_InfoFDD ul_OLTD_InfoFDD = new IeUL_OLTD_InfoFDD();
                ul_OLTD_InfoFDD.Decode(frame, cursor, context);
                this.Optionalul_OLTD_InfoFDD = ul_OLTD_InfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(41))
            {
                // Flags 41 to 47 cover the downlink physical-channel and secondary-cell elements.
                IeDL_HSPDSCH_Information_r11 dl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r11();
                dl_HSPDSCH_Information.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = dl_HSPDSCH_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(42))
            {
                IeDL_CommonInformation_r11 dl_CommonInformation = new IeDL_CommonInformation_r11();
                dl_CommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = dl_CommonInformation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(43))
            {
                // Flag 43. The per-RL list decodes after the common downlink information of flag
                // 42.
                IeDL_InformationPerRL_List_r11 dl_InformationPerRL_List = new IeDL_InformationPerRL_List_r11();
                dl_InformationPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = dl_InformationPerRL_List;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(44))
            {
                IeDL_SecondaryCellInfoFDD_r11 dl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD_r11();
                dl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionaldl_SecondaryCellInfoFDD = dl_SecondaryCellInfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(45))
            {
                IeAdditionalDLSecCellInfoListFDD_r11 additionalDLSecCellInfoListFDD = new IeAdditionalDLSecCellInfoListFDD_r11();
                additionalDLSecCellInfoListFDD.Decode(frame, cursor, context);
                this.OptionaladditionalDLSecCellInfoListFDD = additionalDLSecCellInfoListFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(46))
            {
                IeAdditionalDLSecCellInfoListFDD2 additionalDLSecCellInfoListFDD2 = new IeAdditionalDLSecCellInfoListFDD2();
                additionalDLSecCellInfoListFDD2.Decode(frame, cursor, context);
                this.OptionaladditionalDLSecCellInfoListFDD2 = additionalDLSecCellInfoListFDD2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(47))
            {
                IeCommonERGCHInfoFDD commonERGCHInfoFDD = new IeCommonERGCHInfoFDD();
                commonERGCHInfoFDD.Decode(frame, cursor, context);
                this.OptionalcommonERGCHInfoFDD = commonERGCHInfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(48))
            {
                // Flags 48 to 50 are the TDD128 elements, read in this fixed order like the rest.
                IeControlChannelDRXInfo_TDD128_r8 controlChannelDRXInfo_TDD128 = new IeControlChannelDRXInfo_TDD128_r8();
                controlChannelDRXInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcontrolChannelDRXInfo_TDD128 = controlChannelDRXInfo_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(49))
            {
                IeSPS_Information_TDD128_r8 sps_Information_TDD128 = new IeSPS_Information_TDD128_r8();
                sps_Information_TDD128.Decode(frame, cursor, context);
                this.Optionalsps_Information_TDD128 = sps_Information_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(50))
            {
                IeMU_MIMO_Info_TDD128 mu_MIMO_Info_TDD128 = new IeMU_MIMO_Info_TDD128();
                mu_MIMO_Info_TDD128.Decode(frame, cursor, context);
                this.Optionalmu_MIMO_Info_TDD128 = mu_MIMO_Info_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(51))
            {
                int value = 0;
                Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6) value;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(52))
            {
                // Flag 52, the highest index the 53-flag bitmap holds. This element is the last
                // thing Decode reads, so the cursor ends just past it.
                IeCellDCHMeasOccasionInfo_TDD128_r9 cellDCHMeasOccasionInfo_TDD128 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                cellDCHMeasOccasionInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcellDCHMeasOccasionInfo_TDD128 = cellDCHMeasOccasionInfo_TDD128;
            }
        }
        // End Of 'Decode' method

    }
}
#endregion
