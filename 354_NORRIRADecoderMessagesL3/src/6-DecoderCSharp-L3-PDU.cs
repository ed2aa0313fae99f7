namespace NORRIRA.Decoder.Messages.L3
{
    using SharedUtility = NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerReconfiguration_v6f0ext_IEs
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class SpecificationModeOption { public const byte complete = 0; }
        // _choice_2
        public byte _choice_2 { get; internal set; }

        public Tagcomplete Optionalcomplete { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Elementary type: NULL_Type
            this._choice_2 = 0;
            switch (this._choice_2)
            {
                case 0:
                    Tagcomplete pOptionalcomplete = new Tagcomplete();
                    pOptionalcomplete.Decode(frame, cursor, context);
                    this.Optionalcomplete = pOptionalcomplete;
                    break;
            }

        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcomplete
        {
            // optionalFlag_0
            public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }

            // rab_InformationMBMSPtpList
            public IeRAB_InformationMBMSPtpList Optionalrab_InformationMBMSPtpList { get; internal set; }			

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Decode bitmap of optional IE's
                SharedUtility.IeAsn1OptionalBitmap pBitmapOfOptionalFlagscomplete = new SharedUtility.IeAsn1OptionalBitmap();
                pBitmapOfOptionalFlagscomplete.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagscomplete = pBitmapOfOptionalFlagscomplete;

                // Decode optional IE rab_InformationMBMSPtpList
                if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
                {
                    IeRAB_InformationMBMSPtpList pOptionalrab_InformationMBMSPtpList = new IeRAB_InformationMBMSPtpList();
                    pOptionalrab_InformationMBMSPtpList.Decode(frame, cursor, context);
                    this.Optionalrab_InformationMBMSPtpList = pOptionalrab_InformationMBMSPtpList;
                }

            }

        }

    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePhysicalChannelReconfiguration_r9_IEs
    {
        // optionalFlag_0
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        // integrityProtectionModeInfo
        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }

        // cipheringModeInfo
        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }

        // activationTime
        public IeActivationTime OptionalactivationTime { get; internal set; }

        // delayRestrictionFlag
        // Enumerated
        public Nullable<DelayRestrictionFlag> OptionaldelayRestrictionFlag { get; internal set; }

        // new_U_RNTI
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }

        // new_C_RNTI
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }

        // new_DSCH_RNTI
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }

        // new_H_RNTI
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

        // newPrimary_E_RNTI
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

        // newSecondary_E_RNTI
        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

        // rrc_StateIndicator
        // Enumerated
        // No Optionality handling needed
        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

        // ueMobilityStateIndicator
        // Enumerated
        public Nullable<High_MobilityDetected> OptionalueMobilityStateIndicator { get; internal set; }

        // utran_DRX_CycleLengthCoeff
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }

        // cn_InformationInfo
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }

        // ura_Identity
        public IeURA_Identity Optionalura_Identity { get; internal set; }

        // supportForChangeOfUE_Capability
        public Nullable<byte> OptionalsupportForChangeOfUE_Capability { get; internal set; }

        // responseToChangeOfUE_Capability
        public SharedUtility.IeDummyIE OptionalresponseToChangeOfUE_Capability { get; internal set; }

        // dl_CounterSynchronisationInfo
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }

        // harqInfo
        public IeHARQ_Info_r7 OptionalharqInfo { get; internal set; }

        // frequencyInfo
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

        // multi_frequencyInfo
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }

        // dtx_drx_TimingInfo
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }

        // dtx_drx_Info
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }

        // hs_scch_LessInfo
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }

        // mimoParameters
        public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set; }

        // controlChannelDRXInfo_TDD128
        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set; }

        // sps_Information_TDD128
        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }

        //	maxAllowedUL_TX_Power
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

        // ul_DPCH_Info
        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set; }

        //	ul_EDCH_Information
        public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information { get; internal set; }

        // ul_SecondaryCellInfoFDD
        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD { get; internal set; }

        // dl_HSPDSCH_Information
        public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information { get; internal set; }

        // dl_CommonInformation
        public IeDL_CommonInformation_r8 Optionaldl_CommonInformation { get; internal set; }

        // dl_InformationPerRL_List
        public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List { get; internal set; }

        // dl_SecondaryCellInfoFDD
        public IeDL_SecondaryCellInfoFDD_r9 Optionaldl_SecondaryCellInfoFDD { get; internal set; }

        // mbms_PL_ServiceRestrictInfo
        // Enumerated
        public Nullable<MBMS_PL_ServiceRestrictInfo_r6> Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }

        // cellDCHMeasOccasionInfo_TDD128
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode bitmap of optional IE's
            SharedUtility.IeAsn1OptionalBitmap pBitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
            pBitmapOfOptionalFlags.Decode(frame, cursor, context, 36);
            this.BitmapOfOptionalFlags = pBitmapOfOptionalFlags;

            // Decode optional IE integrityProtectionModeInfo
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo_r7 pOptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
                pOptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = pOptionalintegrityProtectionModeInfo;
            }

            // Decode optional IE cipheringModeInfo
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo_r7 pOptionalcipheringModeInfo = new IeCipheringModeInfo_r7();
                pOptionalcipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = pOptionalcipheringModeInfo;
            }

            // Decode optional IE activationTime
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime pOptionalactivationTime = new IeActivationTime();
                pOptionalactivationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = pOptionalactivationTime;
            }

            // Decode optional IE delayRestrictionFlag
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                byte pDelayRestrictionFlag = 0;
                this.OptionaldelayRestrictionFlag = (DelayRestrictionFlag)pDelayRestrictionFlag;
            }

            // Decode optional IE new_U_RNTI
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeU_RNTI pOptionalnew_U_RNTI = new IeU_RNTI();
                pOptionalnew_U_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = pOptionalnew_U_RNTI;
            }

            // Decode optional IE new_C_RNTI
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeC_RNTI pOptionalnew_C_RNTI = new IeC_RNTI();
                pOptionalnew_C_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = pOptionalnew_C_RNTI;
            }

            // Decode optional IE new_DSCH_RNTI
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDSCH_RNTI pOptionalnew_DSCH_RNTI = new IeDSCH_RNTI();
                pOptionalnew_DSCH_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_DSCH_RNTI = pOptionalnew_DSCH_RNTI;
            }

            // Decode optional IE new_H_RNTI
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeH_RNTI pOptionalnew_H_RNTI = new IeH_RNTI();
                pOptionalnew_H_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = pOptionalnew_H_RNTI;
            }

            // Decode optional IE newPrimary_E_RNTI
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeE_RNTI pOptionalnewPrimary_E_RNTI = new IeE_RNTI();
                pOptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewPrimary_E_RNTI = pOptionalnewPrimary_E_RNTI;
            }

            // Decode optional IE newSecondary_E_RNTI
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeE_RNTI pOptionalnewSecondary_E_RNTI = new IeE_RNTI();
                pOptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = pOptionalnewSecondary_E_RNTI;
            }

            // Decode mandatory IE rrc_StateIndicator
            RRC_StateIndicator prrc_StateIndicator = 0;
            // Enumeration, 2 bits
            prrc_StateIndicator = (RRC_StateIndicator)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            this.rrc_StateIndicator = prrc_StateIndicator;

            // Decode optional IE ueMobilityStateIndicator
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                byte pueMobilityStateIndicator = 0;
                this.OptionalueMobilityStateIndicator = (High_MobilityDetected)pueMobilityStateIndicator;
            }

            // Decode optional IE utran_DRX_CycleLengthCoeff
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 pOptionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                pOptionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = pOptionalutran_DRX_CycleLengthCoeff;
            }

            // Decode optional IE cn_InformationInfo
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeCN_InformationInfo_r6 pOptionalcn_InformationInfo = new IeCN_InformationInfo_r6();
                pOptionalcn_InformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = pOptionalcn_InformationInfo;
            }

            // Decode optional IE ura_Identity
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeURA_Identity pOptionalura_Identity = new IeURA_Identity();
                pOptionalura_Identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = pOptionalura_Identity;
            }

            // Decode optional IE supportForChangeOfUE_Capability
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                byte pOptionalsupportForChangeOfUE_Capability = 0;
                pOptionalsupportForChangeOfUE_Capability = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                this.OptionalsupportForChangeOfUE_Capability = pOptionalsupportForChangeOfUE_Capability;
            }

            // Decode optional IE responseToChangeOfUE_Capability
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                SharedUtility.IeDummyIE pOptionalresponseToChangeOfUE_Capability = new SharedUtility.IeDummyIE();
                pOptionalresponseToChangeOfUE_Capability.Decode(frame, cursor, context);
                this.OptionalresponseToChangeOfUE_Capability = pOptionalresponseToChangeOfUE_Capability;
            }

            // Decode optional IE dl_CounterSynchronisationInfo
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeDL_CounterSynchronisationInfo_r5 pOptionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
                pOptionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = pOptionaldl_CounterSynchronisationInfo;
            }

            // Decode optional IE harqInfo
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeHARQ_Info_r7 pOptionalharqInfo = new IeHARQ_Info_r7();
                pOptionalharqInfo.Decode(frame, cursor, context);
                this.OptionalharqInfo = pOptionalharqInfo;
            }

            // Decode optional IE frequencyInfo
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeFrequencyInfo pOptionalfrequencyInfo = new IeFrequencyInfo();
                pOptionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = pOptionalfrequencyInfo;
            }

            // Decode optional IE multi_frequencyInfo
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeMulti_frequencyInfo_LCR_r7 pOptionalmulti_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                pOptionalmulti_frequencyInfo.Decode(frame, cursor, context);
                this.Optionalmulti_frequencyInfo = pOptionalmulti_frequencyInfo;
            }

            // Decode optional IE dtx_drx_TimingInfo
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeDTX_DRX_TimingInfo_r7 pOptionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                pOptionaldtx_drx_TimingInfo.Decode(frame, cursor, context);
                this.Optionaldtx_drx_TimingInfo = pOptionaldtx_drx_TimingInfo;
            }

            // Decode optional IE dtx_drx_Info
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeDTX_DRX_Info_r7 pOptionaldtx_drx_Info = new IeDTX_DRX_Info_r7();
                pOptionaldtx_drx_Info.Decode(frame, cursor, context);
                this.Optionaldtx_drx_Info = pOptionaldtx_drx_Info;
            }

            // Decode optional IE hs_scch_LessInfo
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeHS_SCCH_LessInfo_r7 pOptionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                pOptionalhs_scch_LessInfo.Decode(frame, cursor, context);
                this.Optionalhs_scch_LessInfo = pOptionalhs_scch_LessInfo;
            }

            // Decode optional IE mimoParameters
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeMIMO_Parameters_r9 pOptionalmimoParameters = new IeMIMO_Parameters_r9();
                pOptionalmimoParameters.Decode(frame, cursor, context);
                this.OptionalmimoParameters = pOptionalmimoParameters;
            }

            // Decode optional IE controlChannelDRXInfo_TDD128
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeControlChannelDRXInfo_TDD128_r8 pOptionalcontrolChannelDRXInfo_TDD128 = new IeControlChannelDRXInfo_TDD128_r8();
                pOptionalcontrolChannelDRXInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcontrolChannelDRXInfo_TDD128 = pOptionalcontrolChannelDRXInfo_TDD128;
            }

            // Decode optional IE sps_Information_TDD128
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeSPS_Information_TDD128_r8 pOptionalsps_Information_TDD128 = new IeSPS_Information_TDD128_r8();
                pOptionalsps_Information_TDD128.Decode(frame, cursor, context);
                this.Optionalsps_Information_TDD128 = pOptionalsps_Information_TDD128;
            }

            // Decode optional IE maxAllowedUL_TX_Power
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeMaxAllowedUL_TX_Power pOptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                pOptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = pOptionalmaxAllowedUL_TX_Power;
            }

            // Decode optional IE ul_DPCH_Info
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                IeUL_DPCH_Info_r7 pOptionalul_DPCH_Info = new IeUL_DPCH_Info_r7();
                pOptionalul_DPCH_Info.Decode(frame, cursor, context);
                this.Optionalul_DPCH_Info = pOptionalul_DPCH_Info;
            }

            // Decode optional IE ul_EDCH_Information
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                IeUL_EDCH_Information_r9 pOptionalul_EDCH_Information = new IeUL_EDCH_Information_r9();
                pOptionalul_EDCH_Information.Decode(frame, cursor, context);
                this.Optionalul_EDCH_Information = pOptionalul_EDCH_Information;
            }

            // Decode optional IE ul_SecondaryCellInfoFDD
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                IeUL_SecondaryCellInfoFDD pOptionalul_SecondaryCellInfoFDD = new IeUL_SecondaryCellInfoFDD();
                pOptionalul_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionalul_SecondaryCellInfoFDD = pOptionalul_SecondaryCellInfoFDD;
            }

            // Decode optional IE dl_HSPDSCH_Information
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                IeDL_HSPDSCH_Information_r9 pOptionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r9();
                pOptionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = pOptionaldl_HSPDSCH_Information;
            }

            // Decode optional IE dl_CommonInformation
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                IeDL_CommonInformation_r8 pOptionaldl_CommonInformation = new IeDL_CommonInformation_r8();
                pOptionaldl_CommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = pOptionaldl_CommonInformation;
            }

            // Decode optional IE dl_InformationPerRL_List
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                IeDL_InformationPerRL_List_r8 pOptionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r8();
                pOptionaldl_InformationPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = pOptionaldl_InformationPerRL_List;
            }

            // Decode optional IE dl_SecondaryCellInfoFDD
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                IeDL_SecondaryCellInfoFDD_r9 pOptionaldl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD_r9();
                pOptionaldl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionaldl_SecondaryCellInfoFDD = pOptionaldl_SecondaryCellInfoFDD;
            }

            // Decode optional IE mbms_PL_ServiceRestrictInfo
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
            {
                byte pmbms_PL_ServiceRestrictInfo = 0;
                // Element size: 0
                this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)pmbms_PL_ServiceRestrictInfo;
            }

            // Decode optional IE cellDCHMeasOccasionInfo_TDD128
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
            {
                IeCellDCHMeasOccasionInfo_TDD128_r9 pOptionalcellDCHMeasOccasionInfo_TDD128 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                pOptionalcellDCHMeasOccasionInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcellDCHMeasOccasionInfo_TDD128 = pOptionalcellDCHMeasOccasionInfo_TDD128;
            }

        }

    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePagingRecordList
    {
        // sequence_Of_1
        private ReadOnlyCollection<IePagingRecord> m__sequence_1;
        // NumberOfElements_1
        // Element Size: 1 (bytes)
        public byte _sequence_1_size { get; internal set; }

        public ReadOnlyCollection<IePagingRecord> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IePagingRecord>(new List<IePagingRecord>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Element size: 1 
            this._sequence_1_size = (byte)(1 + DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            int pArraySizesequence_1 = 0;
            if (this._sequence_1_size > 8L)
            {
                pArraySizesequence_1 = 8;
            }
            else
            {
                pArraySizesequence_1 = this._sequence_1_size;
            }
            List<IePagingRecord> pArray_sequence_1 = new List<IePagingRecord>(pArraySizesequence_1);
            for (int i = 0; i < 8 && i < this._sequence_1_size; i++)
            {
                // Decode sequence element pArray_sequence_1
                IePagingRecord temppArray_sequence_1 = new IePagingRecord();
                temppArray_sequence_1.Decode(frame, cursor, context);
                pArray_sequence_1.Add(temppArray_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IePagingRecord>(pArray_sequence_1);
        }

    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUplinkDirectTransfer_v7g0ext_IEs
    {
        // optionalFlag_0
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        // measuredResultsOnRACH_v7g0ext
        public IeMeasuredResultsOnRACH_v7g0ext OptionalmeasuredResultsOnRACH_v7g0ext { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode bitmap of optional IE's
            SharedUtility.IeAsn1OptionalBitmap pBitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
            pBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = pBitmapOfOptionalFlags;

            // Decode optional IE measuredResultsOnRACH_v7g0ext
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasuredResultsOnRACH_v7g0ext pOptionalmeasuredResultsOnRACH_v7g0ext = new IeMeasuredResultsOnRACH_v7g0ext();
                pOptionalmeasuredResultsOnRACH_v7g0ext.Decode(frame, cursor, context);
                this.OptionalmeasuredResultsOnRACH_v7g0ext = pOptionalmeasuredResultsOnRACH_v7g0ext;
            }

        }

    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverFromUtranFailure_v590ext_IEs
    {
        // optionalFlag_0
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        // geranIu_MessageList
        public IeGERANIu_MessageList OptionalgeranIu_MessageList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode bitmap of optional IE's
            SharedUtility.IeAsn1OptionalBitmap pBitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
            pBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = pBitmapOfOptionalFlags;

            // Decode optional IE geranIu_MessageList
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeGERANIu_MessageList pOptionalgeranIu_MessageList = new IeGERANIu_MessageList();
                pOptionalgeranIu_MessageList.Decode(frame, cursor, context);
                this.OptionalgeranIu_MessageList = pOptionalgeranIu_MessageList;
            }

        }

    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInitialDirectTransfer_r3_add_ext_IEs
    {
        // optionalFlag_0
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        // initialDirectTransfer_v7g0ext
        public IeInitialDirectTransfer_v7g0ext_IEs initialDirectTransfer_v7g0ext { get; internal set; }

        // nonCriticalExtensions
        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode bitmap of optional IE's
            SharedUtility.IeAsn1OptionalBitmap pBitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
            pBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = pBitmapOfOptionalFlags;

            // Decode mandatory IE initialDirectTransfer_v7g0ext
            IeInitialDirectTransfer_v7g0ext_IEs pinitialDirectTransfer_v7g0ext = new IeInitialDirectTransfer_v7g0ext_IEs();
            pinitialDirectTransfer_v7g0ext.Decode(frame, cursor, context);
            this.initialDirectTransfer_v7g0ext = pinitialDirectTransfer_v7g0ext;

            // Decode optional IE nonCriticalExtensions
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagnonCriticalExtensions pOptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                pOptionalnonCriticalExtensions.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtensions = pOptionalnonCriticalExtensions;
            }

        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtensions
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }

    }

}
