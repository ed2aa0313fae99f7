/*
 * Decodes the release-8 field set of a physical channel reconfiguration message. Decode first
 * reads a 34-entry presence bitmap, then walks the fields in sequence order. Each optional field
 * is decoded only when its bitmap entry is enabled, and the mandatory RRC state indicator is read
 * unconditionally between the tenth and eleventh optional field. All reads share one frame, cursor
 * and context, so the blocks must stay in encoded order, because moving one block shifts every
 * later field. Fields whose flag is clear keep their default of null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region Sequence Type
    // -------------------------------------------------------------------------
    // Sequence: 
    // PhysicalChannelReconfiguration_r8_IEs
    // -------------------------------------------------------------------------
    // /* WCDMA RRC specification - 3GPP TS 25.331 Version 10.4.0 [Release 10]
    //  * https://www.etsi.org/deliver/etsi_ts/125300_125399/125331/10.04.00_60/ts_125331v100400p.pdf 
    //  * ASN.1 of PhysicalChannelReconfiguration_r8_IEs: Page:1437(ASN.1 v10.4.0) 
    //  * ASN1 last modification: 2016-12-27T19:09:00.00Z
    //  */
    //
    //PhysicalChannelReconfiguration_r8_IEs ::= SEQUENCE {
    //		integrityProtectionModeInfo	IntegrityProtectionModeInfo_r7	OPTIONAL,
    //		cipheringModeInfo			CipheringModeInfo_r7		OPTIONAL,
    //		activationTime				ActivationTime			OPTIONAL,
    //		delayRestrictionFlag		ENUMERATED {allowed}			OPTIONAL,
    //		new-U-RNTI					U-RNTI					OPTIONAL,
    //		new-C-RNTI					C-RNTI					OPTIONAL,
    //		new-DSCH-RNTI				DSCH-RNTI					OPTIONAL,
    //		new-H-RNTI					H-RNTI					OPTIONAL,
    //		newPrimary-E-RNTI			E-RNTI					OPTIONAL,
    //		newSecondary-E-RNTI			E-RNTI					OPTIONAL,
    //		rrc-StateIndicator			RRC-StateIndicator,
    //		ueMobilityStateIndicator	High-MobilityDetected			OPTIONAL,
    //		utran-DRX-CycleLengthCoeff	UTRAN-DRX-CycleLengthCoefficient_r7 OPTIONAL,
    //		cn-InformationInfo			CN-InformationInfo_r6		OPTIONAL,
    //		ura-Identity			URA-Identity	OPTIONAL,
    //		supportForChangeOfUE-Capability ENUMERATED{true}	OPTIONAL,
    //		responseToChangeOfUE-Capability	DummyIE		OPTIONAL,	-- Need ON
    //	-- E-DPCCH increment flag removed
    //	dl-CounterSynchronisationInfo	DL-CounterSynchronisationInfo_r5	OPTIONAL,
    //	harqInfo					HARQ-Info_r7				OPTIONAL,
    //	frequencyInfo			FrequencyInfo			OPTIONAL,
    //	multi-frequencyInfo		Multi-frequencyInfo-LCR_r7		OPTIONAL,
    //	dtx-drx-TimingInfo			DTX-DRX-TimingInfo_r7			OPTIONAL,
    //	dtx-drx-Info				DTX-DRX-Info_r7				OPTIONAL,
    //	hs-scch-less-Info			HS-SCCH-less-Info_r7			OPTIONAL,
    //	mimoParameters			MIMO-Parameters_r7			OPTIONAL,
    //	maxAllowedUL-TX-Power		MaxAllowedUL-TX-Power			OPTIONAL,
    //	ul-DPCH-Info			UL-DPCH-Info_r7			OPTIONAL,
    //	ul-EDCH-Information		UL-EDCH-Information_r8		OPTIONAL,
    //	dl-HSPDSCH-Information		DL-HSPDSCH-Information_r8		OPTIONAL,
    //	dl-CommonInformation		DL-CommonInformation_r8		OPTIONAL,
    //	dl-InformationPerRL-List		DL-InformationPerRL-List_r8	OPTIONAL,
    //	dl-SecondaryCellInfoFDD		DL-SecondaryCellInfoFDD		OPTIONAL,
    //	controlChannelDRXInfo-TDD128	ControlChannelDRXInfo-TDD128-r8	OPTIONAL,
    //	sps-Information-TDD128		SPS-Information-TDD128-r8		OPTIONAL,
    //	mbms-PL-ServiceRestrictInfo	NULL			OPTIONAL,-- Cond MBMS-RestrictOption
    //	lateNonCriticalExtensions	OCTET STRING (CONTAINING PhysicalChannelReconfiguration-v8aext-IEs)	OPTIONAL,
    //	nonCriticalExtensions		SEQUENCE {}			OPTIONAL

    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePhysicalChannelReconfiguration_r8_IEs
    {
        // Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// Like every Optional-prefixed property here, this is assigned only inside its flag check,
        /// so null means the field was absent from the encoding.
        /// </summary>
        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }
        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }
        public IeActivationTime OptionalactivationTime { get; internal set; }
        /// <summary>
        /// Filled from presence alone: the enumeration has a single value, so Decode reads no bits
        /// for it and stores value 0 when the flag is enabled.
        /// </summary>
        public DelayRestrictionFlag? OptionaldelayRestrictionFlag { get; internal set; }
        /// <summary>
        /// Each RNTI property is decoded through its own type, and flags 4 to 7 select these four
        /// in that order.
        /// </summary>
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }
        /// <summary>
        /// The primary and secondary E-RNTI share the IeE_RNTI type, so only their flag indexes, 8
        /// and 9, tell them apart during decoding.
        /// </summary>
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }
        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }
        /// <summary>
        /// Not nullable because the field is mandatory, and Decode assigns it on every call from a
        /// 2-bit read.
        /// </summary>
        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
        public High_MobilityDetected? OptionalueMobilityStateIndicator { get; internal set; }
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }
        public IeURA_Identity Optionalura_Identity { get; internal set; }
        /// <summary>
        /// Holds the raw 1-bit value read when flag 14 is enabled, stored as a byte rather than an
        /// enumeration.
        /// </summary>
        public byte? OptionalsupportForChangeOfUE_Capability { get; internal set; }
        public IeDummyIE OptionalresponseToChangeOfUE_Capability { get; internal set; }
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }
        public IeHARQ_Info_r7 OptionalharqInfo { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }
        public IeMIMO_Parameters_r8 OptionalmimoParameters { get; internal set; }
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set; }
        public IeUL_EDCH_Information_r8 Optionalul_EDCH_Information { get; internal set; }
        public IeDL_HSPDSCH_Information_r8 Optionaldl_HSPDSCH_Information { get; internal set; }
        public IeDL_CommonInformation_r8 Optionaldl_CommonInformation { get; internal set; }
        public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List { get; internal set; }
        public IeDL_SecondaryCellInfoFDD Optionaldl_SecondaryCellInfoFDD { get; internal set; }
        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set; }
        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }
        /// <summary>
        /// Like the delay restriction flag, this is set to value 0 from presence alone, because the
        /// underlying ASN.1 NULL carries no bits.
        /// </summary>
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }


        /// <summary>
        /// Fills the properties in encoded order from the shared cursor. If a nested Decode throws,
        /// the properties assigned before it keep their values and the rest stay at their defaults.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap oBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // Reads one presence flag for each optional field this method handles, 34 in all.
            // Index n below refers to the n-th optional field in sequence order, counted from 0.
            oBitmapOfOptionalFlags.Decode(frame, cursor, context, 34);
            BitmapOfOptionalFlags = oBitmapOfOptionalFlags;

            // Flag indexes count optional fields only. The mandatory state indicator has no flag,
            // so the indexes stay consecutive across it.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
                // Each nested Decode continues from the cursor position the previous read left,
                // which is why the blocks must not be reordered.
                OptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = OptionalintegrityProtectionModeInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo_r7 OptionalcipheringModeInfo = new IeCipheringModeInfo_r7();
                OptionalcipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = OptionalcipheringModeInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime OptionalactivationTime = new IeActivationTime();
                OptionalactivationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = OptionalactivationTime;
            }

            // No bits are consumed here, because presence of the flag is the whole encoding of
            // this single-value enumeration.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                int delayFlagValue;
                delayFlagValue = 0;
                this.OptionaldelayRestrictionFlag = (DelayRestrictionFlag)delayFlagValue;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeU_RNTI Optionalnew_U_RNTI = new IeU_RNTI();
                Optionalnew_U_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = Optionalnew_U_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeC_RNTI Optionalnew_C_RNTI = new IeC_RNTI();
                Optionalnew_C_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = Optionalnew_C_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDSCH_RNTI Optionalnew_DSCH_RNTI = new IeDSCH_RNTI();
                Optionalnew_DSCH_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_DSCH_RNTI = Optionalnew_DSCH_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeH_RNTI Optionalnew_H_RNTI = new IeH_RNTI();
                Optionalnew_H_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = Optionalnew_H_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeE_RNTI OptionalnewPrimary_E_RNTI = new IeE_RNTI();
                OptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                // Flag 8 fills the primary E-RNTI and flag 9 the secondary one. Swapping the
                // indexes would swap the two identities without any decoding error.
                this.OptionalnewPrimary_E_RNTI = OptionalnewPrimary_E_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeE_RNTI OptionalnewSecondary_E_RNTI = new IeE_RNTI();
                OptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = OptionalnewSecondary_E_RNTI;
            }

            // Mandatory field, read without consulting the bitmap at its place in the sequence,
            // after the flag-9 field. A 2-bit value such as binary 10 gives 2, which is cast to
            // RRC_StateIndicator.
            int stateIndicatorValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.rrc_StateIndicator = (RRC_StateIndicator)stateIndicatorValue;

            // Index 10 is the first optional field after the state indicator. Like the delay flag,
            // it reads no bits and stores value 0.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                int mobilityValue;
                mobilityValue = 0;
                this.OptionalueMobilityStateIndicator = (High_MobilityDetected)mobilityValue;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                Optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = Optionalutran_DRX_CycleLengthCoeff;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeCN_InformationInfo_r6 Optionalcn_InformationInfo = new IeCN_InformationInfo_r6();
                Optionalcn_InformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = Optionalcn_InformationInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeURA_Identity Optionalura_Identity = new IeURA_Identity();
                Optionalura_Identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = Optionalura_Identity;
            }

            // Reads one bit straight into the property instead of decoding a nested type.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                this.OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            // Decoded through its own type like the other structured fields, so the bits IeDummyIE
            // consumes are passed over before the counter synchronisation info is read.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeDummyIE OptionalresponseToChangeOfUE_Capability = new IeDummyIE();
                OptionalresponseToChangeOfUE_Capability.Decode(frame, cursor, context);
                this.OptionalresponseToChangeOfUE_Capability = OptionalresponseToChangeOfUE_Capability;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
                Optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = Optionaldl_CounterSynchronisationInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeHARQ_Info_r7 OptionalharqInfo = new IeHARQ_Info_r7();
                OptionalharqInfo.Decode(frame, cursor, context);
                this.OptionalharqInfo = OptionalharqInfo;
            }

            // From here on, each enabled flag decodes one nested structure, and a clear flag skips
            // its block without reading from the cursor.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeFrequencyInfo OptionalfrequencyInfo = new IeFrequencyInfo();
                OptionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = OptionalfrequencyInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                Optionalmulti_frequencyInfo.Decode(frame, cursor, context);
                this.Optionalmulti_frequencyInfo = Optionalmulti_frequencyInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                Optionaldtx_drx_TimingInfo.Decode(frame, cursor, context);
                // The timing info at flag 20 precedes the DTX-DRX info at flag 21, and both must
                // be read in this order to stay aligned.
                this.Optionaldtx_drx_TimingInfo = Optionaldtx_drx_TimingInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeDTX_DRX_Info_r7 Optionaldtx_drx_Info = new IeDTX_DRX_Info_r7();
                Optionaldtx_drx_Info.Decode(frame, cursor, context);
                this.Optionaldtx_drx_Info = Optionaldtx_drx_Info;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                Optionalhs_scch_LessInfo.Decode(frame, cursor, context);
                this.Optionalhs_scch_LessInfo = Optionalhs_scch_LessInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeMIMO_Parameters_r8 OptionalmimoParameters = new IeMIMO_Parameters_r8();
                OptionalmimoParameters.Decode(frame, cursor, context);
                this.OptionalmimoParameters = OptionalmimoParameters;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = OptionalmaxAllowedUL_TX_Power;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeUL_DPCH_Info_r7 Optionalul_DPCH_Info = new IeUL_DPCH_Info_r7();
                Optionalul_DPCH_Info.Decode(frame, cursor, context);
                // The uplink DPCH info at flag 25 is read before the E-DCH information at flag 26,
                // following the sequence order.
                this.Optionalul_DPCH_Info = Optionalul_DPCH_Info;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeUL_EDCH_Information_r8 Optionalul_EDCH_Information = new IeUL_EDCH_Information_r8();
                Optionalul_EDCH_Information.Decode(frame, cursor, context);
                this.Optionalul_EDCH_Information = Optionalul_EDCH_Information;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                IeDL_HSPDSCH_Information_r8 Optionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r8();
                Optionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = Optionaldl_HSPDSCH_Information;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                IeDL_CommonInformation_r8 Optionaldl_CommonInformation = new IeDL_CommonInformation_r8();
                Optionaldl_CommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = Optionaldl_CommonInformation;
            }

            // The per-radio-link list is decoded as one unit by its own Decode, starting at the
            // current cursor position.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r8();
                Optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = Optionaldl_InformationPerRL_List;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                IeDL_SecondaryCellInfoFDD Optionaldl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD();
                Optionaldl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionaldl_SecondaryCellInfoFDD = Optionaldl_SecondaryCellInfoFDD;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 = new IeControlChannelDRXInfo_TDD128_r8();
                OptionalcontrolChannelDRXInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcontrolChannelDRXInfo_TDD128 = OptionalcontrolChannelDRXInfo_TDD128;
            }

            // Flag 32 is the last flag that decodes a nested structure, and flag 33 only records
            // presence.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 = new IeSPS_Information_TDD128_r8();
                Optionalsps_Information_TDD128.Decode(frame, cursor, context);
                this.Optionalsps_Information_TDD128 = Optionalsps_Information_TDD128;
            }

            // Index 33 is the last entry of the 34-flag bitmap, so Decode finishes after this
            // block.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                int restrictInfoValue;
                restrictInfoValue = 0;
                this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)restrictInfoValue;
            }
        }
    }
    #endregion
}
