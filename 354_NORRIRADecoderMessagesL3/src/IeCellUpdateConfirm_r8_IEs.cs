namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellUpdateConfirm_r8_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set;}

        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set;}

        public IeActivationTime OptionalactivationTime { get; internal set;}

        public IeU_RNTI Optionalnew_U_RNTI { get; internal set;}

        public IeC_RNTI Optionalnew_C_RNTI { get; internal set;}

        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set;}

        public IeH_RNTI Optionalnew_H_RNTI { get; internal set;}

        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set;}

        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set;}

        public RRC_StateIndicator rrc_StateIndicator { get; internal set;}

        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set;}

        public IeWaitTime OptionalwaitTime { get; internal set;}

        public byte rlc_Re_establishIndicatorRb2_3or4 { get; internal set;}

        public byte rlc_Re_establishIndicatorRb5orAbove { get; internal set;}

        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set;}

        public IeURA_Identity Optionalura_Identity { get; internal set;}

        public byte? OptionalsupportForChangeOfUE_Capability { get; internal set;}

        public IeDefaultConfigForCellFACH Optionaldummy { get; internal set;}

        public IeRAB_InformationSetup_r8 Optionalrab_InformationSetup { get; internal set;}

        public IeRB_InformationReleaseList Optionalrb_InformationReleaseList { get; internal set;}

        public IeRB_InformationReconfigList_r8 Optionalrb_InformationReconfigList { get; internal set;}

        public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList { get; internal set;}

        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set;}

        public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set;}

        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set;}

        public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList { get; internal set;}

        public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList { get; internal set;}

        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set;}

        public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList { get; internal set;}

        public IeDL_AddReconfTransChInfoList_r7 Optionaldl_AddReconfTransChInfoList { get; internal set;}

        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set;}

        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set;}

        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set;}

        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set;}

        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set;}

        public IeMIMO_Parameters_r8 OptionalmimoParameters { get; internal set;}

        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set;}

        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set;}

        public IeUL_EDCH_Information_r8 Optionalul_EDCH_Information { get; internal set;}

        public IeDL_HSPDSCH_Information_r8 Optionaldl_HSPDSCH_Information { get; internal set;}

        public IeDL_CommonInformation_r8 Optionaldl_CommonInformation { get; internal set;}

        public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List { get; internal set;}

        public IeDL_SecondaryCellInfoFDD Optionaldl_SecondaryCellInfoFDD { get; internal set;}

        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set;}

        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set;}

        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set;}



        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap ();
            bitmapOfOptionalFlags.Decode (frame, cursor, context, 43);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (0)) {
                var opt = new IeIntegrityProtectionModeInfo_r7 ();
                opt.Decode (frame, cursor, context);
                OptionalintegrityProtectionModeInfo = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (1)) {
                var opt = new IeCipheringModeInfo_r7 ();
                opt.Decode (frame, cursor, context);
                OptionalcipheringModeInfo = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (2)) {
                var opt = new IeActivationTime ();
                opt.Decode (frame, cursor, context);
                OptionalactivationTime = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (3)) {
                var opt = new IeU_RNTI ();
                opt.Decode (frame, cursor, context);
                Optionalnew_U_RNTI = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (4)) {
                var opt = new IeC_RNTI ();
                opt.Decode (frame, cursor, context);
                Optionalnew_C_RNTI = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (5)) {
                var opt = new IeDSCH_RNTI ();
                opt.Decode (frame, cursor, context);
                Optionalnew_DSCH_RNTI = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (6)) {
                var opt = new IeH_RNTI ();
                opt.Decode (frame, cursor, context);
                Optionalnew_H_RNTI = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (7)) {
                var opt = new IeE_RNTI ();
                opt.Decode (frame, cursor, context);
                OptionalnewPrimary_E_RNTI = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (8)) {
                var opt = new IeE_RNTI ();
                opt.Decode (frame, cursor, context);
                OptionalnewSecondary_E_RNTI = opt;
            }
  
        				var rrc_StateIndicatorRaw = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
        				this.rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicatorRaw;


            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (9)) {
                var opt = new IeUTRAN_DRX_CycleLengthCoefficient_r7 ();
                opt.Decode (frame, cursor, context);
                Optionalutran_DRX_CycleLengthCoeff = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (10)) {
                var opt = new IeWaitTime ();
                opt.Decode (frame, cursor, context);
                OptionalwaitTime = opt;
            }
  
                this.rlc_Re_establishIndicatorRb2_3or4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                this.rlc_Re_establishIndicatorRb5orAbove = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));


            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (11)) {
                var opt = new IeCN_InformationInfo_r6 ();
                opt.Decode (frame, cursor, context);
                Optionalcn_InformationInfo = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (12)) {
                var opt = new IeURA_Identity ();
                opt.Decode (frame, cursor, context);
                Optionalura_Identity = opt;
            }
  

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (13)) {
        				var value = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                OptionalsupportForChangeOfUE_Capability = value;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (14)) {
                var opt = new IeDefaultConfigForCellFACH ();
                opt.Decode (frame, cursor, context);
                Optionaldummy = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (15)) {
                var opt = new IeRAB_InformationSetup_r8 ();
                opt.Decode (frame, cursor, context);
                Optionalrab_InformationSetup = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (16)) {
                var opt = new IeRB_InformationReleaseList ();
                opt.Decode (frame, cursor, context);
                Optionalrb_InformationReleaseList = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (17)) {
                var opt = new IeRB_InformationReconfigList_r8 ();
                opt.Decode (frame, cursor, context);
                Optionalrb_InformationReconfigList = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (18)) {
                var opt = new IeRB_InformationAffectedList_r8 ();
                opt.Decode (frame, cursor, context);
                Optionalrb_InformationAffectedList = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (19)) {
                var opt = new IeDL_CounterSynchronisationInfo_r5 ();
                opt.Decode (frame, cursor, context);
                Optionaldl_CounterSynchronisationInfo = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (20)) {
            				var optionalpdcp_ROHC_TargetModeRaw = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            				this.Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)optionalpdcp_ROHC_TargetModeRaw;
      
            }
  

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (21)) {
                var opt = new IeUL_CommonTransChInfo_r4 ();
                opt.Decode (frame, cursor, context);
                Optionalul_CommonTransChInfo = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (22)) {
                var opt = new IeUL_DeletedTransChInfoList_r6 ();
                opt.Decode (frame, cursor, context);
                Optionalul_deletedTransChInfoList = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (23)) {
                var opt = new IeUL_AddReconfTransChInfoList_r8 ();
                opt.Decode (frame, cursor, context);
                Optionalul_AddReconfTransChInfoList = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (24)) {
                var opt = new IeDL_CommonTransChInfo_r4 ();
                opt.Decode (frame, cursor, context);
                Optionaldl_CommonTransChInfo = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (25)) {
                var opt = new IeDL_DeletedTransChInfoList_r7 ();
                opt.Decode (frame, cursor, context);
                Optionaldl_DeletedTransChInfoList = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (26)) {
                var opt = new IeDL_AddReconfTransChInfoList_r7 ();
                opt.Decode (frame, cursor, context);
                Optionaldl_AddReconfTransChInfoList = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (27)) {
                var opt = new IeFrequencyInfo ();
                opt.Decode (frame, cursor, context);
                OptionalfrequencyInfo = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (28)) {
                var opt = new IeMulti_frequencyInfo_LCR_r7 ();
                opt.Decode (frame, cursor, context);
                Optionalmulti_frequencyInfo = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (29)) {
                var opt = new IeDTX_DRX_TimingInfo_r7 ();
                opt.Decode (frame, cursor, context);
                Optionaldtx_drx_TimingInfo = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (30)) {
                var opt = new IeDTX_DRX_Info_r7 ();
                opt.Decode (frame, cursor, context);
                Optionaldtx_drx_Info = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (31)) {
                var opt = new IeHS_SCCH_LessInfo_r7 ();
                opt.Decode (frame, cursor, context);
                Optionalhs_scch_LessInfo = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (32)) {
                var opt = new IeMIMO_Parameters_r8 ();
                opt.Decode (frame, cursor, context);
                OptionalmimoParameters = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (33)) {
                var opt = new IeMaxAllowedUL_TX_Power ();
                opt.Decode (frame, cursor, context);
                OptionalmaxAllowedUL_TX_Power = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (34)) {
                var opt = new IeUL_DPCH_Info_r7 ();
                opt.Decode (frame, cursor, context);
                Optionalul_DPCH_Info = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (35)) {
                var opt = new IeUL_EDCH_Information_r8 ();
                opt.Decode (frame, cursor, context);
                Optionalul_EDCH_Information = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (36)) {
                var opt = new IeDL_HSPDSCH_Information_r8 ();
                opt.Decode (frame, cursor, context);
                Optionaldl_HSPDSCH_Information = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (37)) {
                var opt = new IeDL_CommonInformation_r8 ();
                opt.Decode (frame, cursor, context);
                Optionaldl_CommonInformation = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (38)) {
                var opt = new IeDL_InformationPerRL_List_r8 ();
                opt.Decode (frame, cursor, context);
                Optionaldl_InformationPerRL_List = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (39)) {
                var opt = new IeDL_SecondaryCellInfoFDD ();
                opt.Decode (frame, cursor, context);
                Optionaldl_SecondaryCellInfoFDD = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (40)) {
                var opt = new IeControlChannelDRXInfo_TDD128_r8 ();
                opt.Decode (frame, cursor, context);
                OptionalcontrolChannelDRXInfo_TDD128 = opt;
            }
  
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (41)) {
                var opt = new IeSPS_Information_TDD128_r8 ();
                opt.Decode (frame, cursor, context);
                Optionalsps_Information_TDD128 = opt;
            }
  

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (42)) {
            				var optionalmbms_PL_ServiceRestrictInfoRaw = 0;
            				this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)optionalmbms_PL_ServiceRestrictInfoRaw;
      
            }
          
        }
    }
}
