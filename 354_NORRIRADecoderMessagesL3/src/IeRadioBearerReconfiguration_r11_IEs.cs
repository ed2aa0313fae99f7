namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeRadioBearerReconfiguration-r11-IEs
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerReconfiguration_r11_IEs
    {
        /// <summary>
        /// Gets the presence bitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Gets the optional integrityProtectionModeInfo element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }

        /// <summary>
        /// Gets the optional cipheringModeInfo element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }

        /// <summary>
        /// Gets the optional activationTime element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeActivationTime OptionalactivationTime { get; internal set; }

        /// <summary>
        /// Gets the optional delayRestrictionFlag element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public DelayRestrictionFlag? OptionaldelayRestrictionFlag { get; internal set; }

        /// <summary>
        /// Gets the optional new-U-RNTI element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }

        /// <summary>
        /// Gets the optional new-C-RNTI element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }

        /// <summary>
        /// Gets the optional new-DSCH-RNTI element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }

        /// <summary>
        /// Gets the optional new-H-RNTI element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

        /// <summary>
        /// Gets the optional newPrimary-E-RNTI element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

        /// <summary>
        /// Gets the optional newSecondary-E-RNTI element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

        /// <summary>
        /// Gets the rrc-StateIndicator element. 
        /// </summary>
        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

        /// <summary>
        /// Gets the optional ueMobilityStateIndicator element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public High_MobilityDetected? OptionalueMobilityStateIndicator { get; internal set; }

        /// <summary>
        /// Gets the optional utran-DRX-CycleLengthCoeff element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }

        /// <summary>
        /// Gets the optional cn-InformationInfo element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }

        /// <summary>
        /// Gets the optional ura-Identity element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeURA_Identity Optionalura_Identity { get; internal set; }

        /// <summary>
        /// Gets the optional supportForChangeOfUE-Capability element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public byte? OptionalsupportForChangeOfUE_Capability { get; internal set; }

        /// <summary>
        /// Gets the optional responseToChangeOfUE-Capability element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeDummyIE OptionalresponseToChangeOfUE_Capability { get; internal set; }

        /// <summary>
        /// Gets the optional defaultConfigForCellFACH element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeDefaultConfigForCellFACH OptionaldefaultConfigForCellFACH { get; internal set; }

        /// <summary>
        /// Gets the _choice_2 element. 
        /// </summary>
        public byte _choice_2 { get; internal set; }

        /// <summary>
        /// Gets the optional complete element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public Tagcomplete Optionalcomplete { get; internal set; }

        /// <summary>
        /// Gets the optional preconfiguration element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public Tagpreconfiguration Optionalpreconfiguration { get; internal set; }

        /// <summary>
        /// Gets the optional frequencyInfo element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

        /// <summary>
        /// Gets the optional multi-frequencyInfo element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }

        /// <summary>
        /// Gets the optional dtx-drx-TimingInfo element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }

        /// <summary>
        /// Gets the optional dtx-drx-Info element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }

        /// <summary>
        /// Gets the optional hs-scch-LessInfo element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }

        /// <summary>
        /// Gets the optional mimoParameters element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set; }

        /// <summary>
        /// Gets the optional mimo4x4Parameters element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeMIMO4x4_Parameters Optionalmimo4x4Parameters { get; internal set; }

        /// <summary>
        /// Gets the optional maxAllowedUL-TX-Power element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

        /// <summary>
        /// Gets the optional ul-DPCH-Info element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeUL_DPCH_Info_r11 Optionalul_DPCH_Info { get; internal set; }

        /// <summary>
        /// Gets the optional ul-EDCH-Information element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeUL_EDCH_Information_r11 Optionalul_EDCH_Information { get; internal set; }

        /// <summary>
        /// Gets the optional ul-SecondaryCellInfoFDD element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD { get; internal set; }

        /// <summary>
        /// Gets the optional ul-MulticarrierEDCHInfo-TDD128 element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeUL_MulticarrierEDCHInfo_TDD128 Optionalul_MulticarrierEDCHInfo_TDD128 { get; internal set; }

        /// <summary>
        /// Gets the optional ul-CLTD-InfoFDD element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeUL_CLTD_InfoFDD Optionalul_CLTD_InfoFDD { get; internal set; }

        /// <summary>
        /// Gets the optional ul-OLTD-InfoFDD element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeUL_OLTD_InfoFDD Optionalul_OLTD_InfoFDD { get; internal set; }

        /// <summary>
        /// Gets the optional dl-HSPDSCH-Information element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeDL_HSPDSCH_Information_r11 Optionaldl_HSPDSCH_Information { get; internal set; }

        /// <summary>
        /// Gets the optional dl-CommonInformation element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeDL_CommonInformation_r11 Optionaldl_CommonInformation { get; internal set; }

        /// <summary>
        /// Gets the optional dl-InformationPerRL-List element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeDL_InformationPerRL_List_r11 Optionaldl_InformationPerRL_List { get; internal set; }

        /// <summary>
        /// Gets the optional dl-SecondaryCellInfoFDD element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeDL_SecondaryCellInfoFDD_r11 Optionaldl_SecondaryCellInfoFDD { get; internal set; }

        /// <summary>
        /// Gets the optional additionalDLSecCellInfoListFDD element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeAdditionalDLSecCellInfoListFDD_r11 OptionaladditionalDLSecCellInfoListFDD { get; internal set; }

        /// <summary>
        /// Gets the optional additionalDLSecCellInfoListFDD2 element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeAdditionalDLSecCellInfoListFDD2 OptionaladditionalDLSecCellInfoListFDD2 { get; internal set; }

        /// <summary>
        /// Gets the optional commonERGCHInfoFDD element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeCommonERGCHInfoFDD OptionalcommonERGCHInfoFDD { get; internal set; }

        /// <summary>
        /// Gets the optional controlChannelDRXInfo-TDD128 element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set; }

        /// <summary>
        /// Gets the optional sps-Information-TDD128 element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }

        /// <summary>
        /// Gets the optional mu-MIMO-Info-TDD128 element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128 { get; internal set; }

        /// <summary>
        /// Gets the optional mbms-PL-ServiceRestrictInfo element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }

        /// <summary>
        /// Gets the optional cellDCHMeasOccasionInfo-TDD128 element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 { get; internal set; }

        /// <summary>
        /// Method to decode the message or Ie from the input frame
        /// </summary>
        /// <param name="frame">data frame</param>
        /// <param name="cursor">cursor on the data frame</param>
        /// <param name="context">decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Initialise Optional Bitmap
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 43);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo_r7 optionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
                optionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = optionalintegrityProtectionModeInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo_r7 optionalcipheringModeInfo = new IeCipheringModeInfo_r7();
                optionalcipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = optionalcipheringModeInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime optionalactivationTime = new IeActivationTime();
                optionalactivationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = optionalactivationTime;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                int optionaldelayRestrictionFlag = 0;
                this.OptionaldelayRestrictionFlag = (DelayRestrictionFlag)optionaldelayRestrictionFlag;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeU_RNTI optionalnew_U_RNTI = new IeU_RNTI();
                optionalnew_U_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = optionalnew_U_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeC_RNTI optionalnew_C_RNTI = new IeC_RNTI();
                optionalnew_C_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = optionalnew_C_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDSCH_RNTI optionalnew_DSCH_RNTI = new IeDSCH_RNTI();
                optionalnew_DSCH_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_DSCH_RNTI = optionalnew_DSCH_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeH_RNTI optionalnew_H_RNTI = new IeH_RNTI();
                optionalnew_H_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = optionalnew_H_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeE_RNTI optionalnewPrimary_E_RNTI = new IeE_RNTI();
                optionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewPrimary_E_RNTI = optionalnewPrimary_E_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeE_RNTI optionalnewSecondary_E_RNTI = new IeE_RNTI();
                optionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = optionalnewSecondary_E_RNTI;
            }

            int rrc_StateIndicator = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicator;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                int optionalueMobilityStateIndicator = 0;
                this.OptionalueMobilityStateIndicator = (High_MobilityDetected)optionalueMobilityStateIndicator;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = optionalutran_DRX_CycleLengthCoeff;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeCN_InformationInfo_r6 optionalcn_InformationInfo = new IeCN_InformationInfo_r6();
                optionalcn_InformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = optionalcn_InformationInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeURA_Identity optionalura_Identity = new IeURA_Identity();
                optionalura_Identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = optionalura_Identity;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                this.OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeDummyIE optionalresponseToChangeOfUE_Capability = new IeDummyIE();
                optionalresponseToChangeOfUE_Capability.Decode(frame, cursor, context);
                this.OptionalresponseToChangeOfUE_Capability = optionalresponseToChangeOfUE_Capability;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeDefaultConfigForCellFACH optionaldefaultConfigForCellFACH = new IeDefaultConfigForCellFACH();
                optionaldefaultConfigForCellFACH.Decode(frame, cursor, context);
                this.OptionaldefaultConfigForCellFACH = optionaldefaultConfigForCellFACH;
            }

            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Tagcomplete optionalcomplete = new Tagcomplete();
                    optionalcomplete.Decode(frame, cursor, context);
                    this.Optionalcomplete = optionalcomplete;
                    break;
                case 1:
                    Tagpreconfiguration optionalpreconfiguration = new Tagpreconfiguration();
                    optionalpreconfiguration.Decode(frame, cursor, context);
                    this.Optionalpreconfiguration = optionalpreconfiguration;
                    break;
                default:
                    break;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeFrequencyInfo optionalfrequencyInfo = new IeFrequencyInfo();
                optionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = optionalfrequencyInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeMulti_frequencyInfo_LCR_r7 optionalmulti_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                optionalmulti_frequencyInfo.Decode(frame, cursor, context);
                this.Optionalmulti_frequencyInfo = optionalmulti_frequencyInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeDTX_DRX_TimingInfo_r7 optionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                optionaldtx_drx_TimingInfo.Decode(frame, cursor, context);
                this.Optionaldtx_drx_TimingInfo = optionaldtx_drx_TimingInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeDTX_DRX_Info_r7 optionaldtx_drx_Info = new IeDTX_DRX_Info_r7();
                optionaldtx_drx_Info.Decode(frame, cursor, context);
                this.Optionaldtx_drx_Info = optionaldtx_drx_Info;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeHS_SCCH_LessInfo_r7 optionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                optionalhs_scch_LessInfo.Decode(frame, cursor, context);
                this.Optionalhs_scch_LessInfo = optionalhs_scch_LessInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeMIMO_Parameters_r9 optionalmimoParameters = new IeMIMO_Parameters_r9();
                optionalmimoParameters.Decode(frame, cursor, context);
                this.OptionalmimoParameters = optionalmimoParameters;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeMIMO4x4_Parameters optionalmimo4x4Parameters = new IeMIMO4x4_Parameters();
                optionalmimo4x4Parameters.Decode(frame, cursor, context);
                this.Optionalmimo4x4Parameters = optionalmimo4x4Parameters;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeMaxAllowedUL_TX_Power optionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                optionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = optionalmaxAllowedUL_TX_Power;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeUL_DPCH_Info_r11 optionalul_DPCH_Info = new IeUL_DPCH_Info_r11();
                optionalul_DPCH_Info.Decode(frame, cursor, context);
                this.Optionalul_DPCH_Info = optionalul_DPCH_Info;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeUL_EDCH_Information_r11 optionalul_EDCH_Information = new IeUL_EDCH_Information_r11();
                optionalul_EDCH_Information.Decode(frame, cursor, context);
                this.Optionalul_EDCH_Information = optionalul_EDCH_Information;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                IeUL_SecondaryCellInfoFDD optionalul_SecondaryCellInfoFDD = new IeUL_SecondaryCellInfoFDD();
                optionalul_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionalul_SecondaryCellInfoFDD = optionalul_SecondaryCellInfoFDD;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                IeUL_MulticarrierEDCHInfo_TDD128 optionalul_MulticarrierEDCHInfo_TDD128 = new IeUL_MulticarrierEDCHInfo_TDD128();
                optionalul_MulticarrierEDCHInfo_TDD128.Decode(frame, cursor, context);
                this.Optionalul_MulticarrierEDCHInfo_TDD128 = optionalul_MulticarrierEDCHInfo_TDD128;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                IeUL_CLTD_InfoFDD optionalul_CLTD_InfoFDD = new IeUL_CLTD_InfoFDD();
                optionalul_CLTD_InfoFDD.Decode(frame, cursor, context);
                this.Optionalul_CLTD_InfoFDD = optionalul_CLTD_InfoFDD;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                IeUL_OLTD_InfoFDD optionalul_OLTD_InfoFDD = new IeUL_OLTD_InfoFDD();
                optionalul_OLTD_InfoFDD.Decode(frame, cursor, context);
                this.Optionalul_OLTD_InfoFDD = optionalul_OLTD_InfoFDD;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                IeDL_HSPDSCH_Information_r11 optionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r11();
                optionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = optionaldl_HSPDSCH_Information;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                IeDL_CommonInformation_r11 optionaldl_CommonInformation = new IeDL_CommonInformation_r11();
                optionaldl_CommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = optionaldl_CommonInformation;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                IeDL_InformationPerRL_List_r11 optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r11();
                optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = optionaldl_InformationPerRL_List;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
            {
                IeDL_SecondaryCellInfoFDD_r11 optionaldl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD_r11();
                optionaldl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionaldl_SecondaryCellInfoFDD = optionaldl_SecondaryCellInfoFDD;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
            {
                IeAdditionalDLSecCellInfoListFDD_r11 optionaladditionalDLSecCellInfoListFDD = new IeAdditionalDLSecCellInfoListFDD_r11();
                optionaladditionalDLSecCellInfoListFDD.Decode(frame, cursor, context);
                this.OptionaladditionalDLSecCellInfoListFDD = optionaladditionalDLSecCellInfoListFDD;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
            {
                IeAdditionalDLSecCellInfoListFDD2 optionaladditionalDLSecCellInfoListFDD2 = new IeAdditionalDLSecCellInfoListFDD2();
                optionaladditionalDLSecCellInfoListFDD2.Decode(frame, cursor, context);
                this.OptionaladditionalDLSecCellInfoListFDD2 = optionaladditionalDLSecCellInfoListFDD2;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37))
            {
                IeCommonERGCHInfoFDD optionalcommonERGCHInfoFDD = new IeCommonERGCHInfoFDD();
                optionalcommonERGCHInfoFDD.Decode(frame, cursor, context);
                this.OptionalcommonERGCHInfoFDD = optionalcommonERGCHInfoFDD;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38))
            {
                IeControlChannelDRXInfo_TDD128_r8 optionalcontrolChannelDRXInfo_TDD128 = new IeControlChannelDRXInfo_TDD128_r8();
                optionalcontrolChannelDRXInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcontrolChannelDRXInfo_TDD128 = optionalcontrolChannelDRXInfo_TDD128;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(39))
            {
                IeSPS_Information_TDD128_r8 optionalsps_Information_TDD128 = new IeSPS_Information_TDD128_r8();
                optionalsps_Information_TDD128.Decode(frame, cursor, context);
                this.Optionalsps_Information_TDD128 = optionalsps_Information_TDD128;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(40))
            {
                IeMU_MIMO_Info_TDD128 optionalmu_MIMO_Info_TDD128 = new IeMU_MIMO_Info_TDD128();
                optionalmu_MIMO_Info_TDD128.Decode(frame, cursor, context);
                this.Optionalmu_MIMO_Info_TDD128 = optionalmu_MIMO_Info_TDD128;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(41))
            {
                int optionalmbms_PL_ServiceRestrictInfo = 0;
                this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)optionalmbms_PL_ServiceRestrictInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(42))
            {
                IeCellDCHMeasOccasionInfo_TDD128_r9 optionalcellDCHMeasOccasionInfo_TDD128 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                optionalcellDCHMeasOccasionInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcellDCHMeasOccasionInfo_TDD128 = optionalcellDCHMeasOccasionInfo_TDD128;
            }
        }

        /// <summary>
        /// Nested class Tagcomplete
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcomplete
        {
            /// <summary>
            /// Gets the presence bitmap
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }

            /// <summary>
            /// Gets the optional rab-InformationReconfigList element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public IeRAB_InformationReconfigList_r8 Optionalrab_InformationReconfigList { get; internal set; }

            /// <summary>
            /// Gets the optional rab-InformationMBMSPtpList element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public IeRAB_InformationMBMSPtpList Optionalrab_InformationMBMSPtpList { get; internal set; }

            /// <summary>
            /// Gets the optional rb-InformationReconfigList element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public IeRB_InformationReconfigList_r11 Optionalrb_InformationReconfigList { get; internal set; }

            /// <summary>
            /// Gets the optional rb-InformationAffectedList element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList { get; internal set; }

            /// <summary>
            /// Gets the optional rb-PDCP-ContextRelocationList element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public IeRB_PDCPContextRelocationList Optionalrb_PDCPContextRelocationList { get; internal set; }

            /// <summary>
            /// Gets the optional pdcp-ROHC-TargetMode element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set; }

            /// <summary>
            /// Gets the optional umRlc-ReEstablishmentRBList element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public IeRB_IdentityList OptionalumRlc_ReEstablishmentRBList { get; internal set; }

            /// <summary>
            /// Gets the optional ul-CommonTransChInfo element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }

            /// <summary>
            /// Gets the optional ul-deletedTransChInfoList element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList { get; internal set; }

            /// <summary>
            /// Gets the optional ul-AddReconfTransChInfoList element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList { get; internal set; }

            /// <summary>
            /// Gets the optional dl-CommonTransChInfo element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }

            /// <summary>
            /// Gets the optional dl-DeletedTransChInfoList element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList { get; internal set; }

            /// <summary>
            /// Gets the optional dl-AddReconfTransChInfoList element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public IeDL_AddReconfTransChInfoList_r11 Optionaldl_AddReconfTransChInfoList { get; internal set; }

            /// <summary>
            /// Method to decode the message or Ie from the input frame
            /// </summary>
            /// <param name="frame">data frame</param>
            /// <param name="cursor">cursor on the data frame</param>
            /// <param name="context">decoder context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Initialise Optional Bitmap
                IeAsn1OptionalBitmap bitmapOfOptionalFlagscomplete = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagscomplete.Decode(frame, cursor, context, 13);
                this.BitmapOfOptionalFlagscomplete = bitmapOfOptionalFlagscomplete;

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
                {
                    IeRAB_InformationReconfigList_r8 optionalrab_InformationReconfigList = new IeRAB_InformationReconfigList_r8();
                    optionalrab_InformationReconfigList.Decode(frame, cursor, context);
                    this.Optionalrab_InformationReconfigList = optionalrab_InformationReconfigList;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
                {
                    IeRAB_InformationMBMSPtpList optionalrab_InformationMBMSPtpList = new IeRAB_InformationMBMSPtpList();
                    optionalrab_InformationMBMSPtpList.Decode(frame, cursor, context);
                    this.Optionalrab_InformationMBMSPtpList = optionalrab_InformationMBMSPtpList;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
                {
                    IeRB_InformationReconfigList_r11 optionalrb_InformationReconfigList = new IeRB_InformationReconfigList_r11();
                    optionalrb_InformationReconfigList.Decode(frame, cursor, context);
                    this.Optionalrb_InformationReconfigList = optionalrb_InformationReconfigList;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
                {
                    IeRB_InformationAffectedList_r8 optionalrb_InformationAffectedList = new IeRB_InformationAffectedList_r8();
                    optionalrb_InformationAffectedList.Decode(frame, cursor, context);
                    this.Optionalrb_InformationAffectedList = optionalrb_InformationAffectedList;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(4))
                {
                    IeRB_PDCPContextRelocationList optionalrb_PDCPContextRelocationList = new IeRB_PDCPContextRelocationList();
                    optionalrb_PDCPContextRelocationList.Decode(frame, cursor, context);
                    this.Optionalrb_PDCPContextRelocationList = optionalrb_PDCPContextRelocationList;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(5))
                {
                    int optionalpdcp_ROHC_TargetMode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)optionalpdcp_ROHC_TargetMode;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(6))
                {
                    IeRB_IdentityList optionalumRlc_ReEstablishmentRBList = new IeRB_IdentityList();
                    optionalumRlc_ReEstablishmentRBList.Decode(frame, cursor, context);
                    this.OptionalumRlc_ReEstablishmentRBList = optionalumRlc_ReEstablishmentRBList;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(7))
                {
                    IeUL_CommonTransChInfo_r4 optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                    optionalul_CommonTransChInfo.Decode(frame, cursor, context);
                    this.Optionalul_CommonTransChInfo = optionalul_CommonTransChInfo;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(8))
                {
                    IeUL_DeletedTransChInfoList_r6 optionalul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList_r6();
                    optionalul_deletedTransChInfoList.Decode(frame, cursor, context);
                    this.Optionalul_deletedTransChInfoList = optionalul_deletedTransChInfoList;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(9))
                {
                    IeUL_AddReconfTransChInfoList_r8 optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r8();
                    optionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                    this.Optionalul_AddReconfTransChInfoList = optionalul_AddReconfTransChInfoList;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(10))
                {
                    IeDL_CommonTransChInfo_r4 optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                    optionaldl_CommonTransChInfo.Decode(frame, cursor, context);
                    this.Optionaldl_CommonTransChInfo = optionaldl_CommonTransChInfo;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(11))
                {
                    IeDL_DeletedTransChInfoList_r7 optionaldl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList_r7();
                    optionaldl_DeletedTransChInfoList.Decode(frame, cursor, context);
                    this.Optionaldl_DeletedTransChInfoList = optionaldl_DeletedTransChInfoList;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(12))
                {
                    IeDL_AddReconfTransChInfoList_r11 optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r11();
                    optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                    this.Optionaldl_AddReconfTransChInfoList = optionaldl_AddReconfTransChInfoList;
                }
            }
        }

        /// <summary>
        /// Nested class Tagpreconfiguration
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagpreconfiguration
        {
            /// <summary>
            /// Gets the _choice_4 element. 
            /// </summary>
            public byte _choice_4 { get; internal set; }

            /// <summary>
            /// Gets the optional predefinedConfigIdentity element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }

            /// <summary>
            /// Gets the optional defaultConfig element. 
            /// An element is optional when mentioned with presence in the ASN syntax,
            /// in such case the element is present only if its presence flag is true.
            /// </summary>
            public TagdefaultConfig OptionaldefaultConfig { get; internal set; }

            /// <summary>
            /// Method to decode the message or Ie from the input frame
            /// </summary>
            /// <param name="frame">data frame</param>
            /// <param name="cursor">cursor on the data frame</param>
            /// <param name="context">decoder context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case 0:
                        IePredefinedConfigIdentity optionalpredefinedConfigIdentity = new IePredefinedConfigIdentity();
                        optionalpredefinedConfigIdentity.Decode(frame, cursor, context);
                        this.OptionalpredefinedConfigIdentity = optionalpredefinedConfigIdentity;
                        break;
                    case 1:
                        TagdefaultConfig optionaldefaultConfig = new TagdefaultConfig();
                        optionaldefaultConfig.Decode(frame, cursor, context);
                        this.OptionaldefaultConfig = optionaldefaultConfig;
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Nested class TagdefaultConfig
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagdefaultConfig
            {
                /// <summary>
                /// Gets the defaultConfigMode element. 
                /// </summary>
                public DefaultConfigMode defaultConfigMode { get; internal set; }

                /// <summary>
                /// Gets the defaultConfigIdentity element. 
                /// </summary>
                public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }

                /// <summary>
                /// Method to decode the message or Ie from the input frame
                /// </summary>
                /// <param name="frame">data frame</param>
                /// <param name="cursor">cursor on the data frame</param>
                /// <param name="context">decoder context</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    int defaultConfigMode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.defaultConfigMode = (DefaultConfigMode)defaultConfigMode;

                    IeDefaultConfigIdentity_r6 defaultConfigIdentity = new IeDefaultConfigIdentity_r6();
                    defaultConfigIdentity.Decode(frame, cursor, context);
                    this.defaultConfigIdentity = defaultConfigIdentity;
                }
            }
        }
    }
}
