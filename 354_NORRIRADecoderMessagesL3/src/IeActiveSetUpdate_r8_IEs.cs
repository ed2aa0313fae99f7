#region using

using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

#endregion




namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 
	/// ActiveSetUpdate-r8-IEs ::= SEQUENCE { -- Branch: extensionRL8
	/// 	activationTime										ActivationTime								OPTIONAL,	-- Cond serving-change
	/// 	new-U-RNTI											U-RNTI										OPTIONAL,
	/// 	new-H-RNTI											H-RNTI										OPTIONAL,
	/// 	new-Primary-E-RNTI									E-RNTI										OPTIONAL,
	/// 	new-Secondary-E-RNTI								E-RNTI										OPTIONAL,
	/// 	cn-InformationInfo									CN-InformationInfo-r6						OPTIONAL,
	/// 	dtx-drx-TimingInfo									DTX-DRX-TimingInfo-r7						OPTIONAL,
	/// 	dtx-drx-Info										DTX-DRX-Info-r7								OPTIONAL,
	/// 	hs-scch-LessInfo									HS-SCCH-LessInfo-r7							OPTIONAL,
	/// 	mimo-Parameters										MIMO-Parameters-r8							OPTIONAL,	-- Cond mimo-Redef
	/// 	maxAllowedUL-TX-Power								MaxAllowedUL-TX-Power						OPTIONAL,	-- Cond maxopow
	/// 	rl-AdditionInformationList							RL-AdditionInformationList-r8				OPTIONAL,	-- Cond Addition
	/// 	servingCellChange-Parameters						ServingCellChange-Parameters				OPTIONAL,	-- Cond serving-change
	/// 	rl-RemovalInformationList							RL-RemovalInformationList					OPTIONAL,	-- Cond Removal 
	/// 	tx-DiversityMode									ENUMERATED { sttd, closedLoopMode1}			OPTIONAL,
	/// 	dpc-Mode											ENUMERATED { single, allUpdatedAndNewRLS}	OPTIONAL,
	/// 	serving-HSDSCH-CellInformation						Serving-HSDSCH-CellInformation-r8			OPTIONAL,	-- Cond serving-change
	/// 	e-dch-ReconfigurationInfo							E-DCH-ReconfigurationInfo-r7				OPTIONAL,	-- Cond e-dch-BranchSetupRL8
	/// 	ul-16QAM-Config										UL-16QAM-Config								OPTIONAL,	-- Cond ul16QAM
	/// 	e-dch-ReconfInfoSameCell							E-DCH-RL-InfoSameServingCell				OPTIONAL,	-- Cond SameE-DCH
	/// 	e-TFC-Boost-Info									E-TFC-Boost-Info-r7							OPTIONAL,	-- Cond safe1
	/// 	e-DPDCH-PowerInterpolation							BOOLEAN										OPTIONAL,	-- Cond mimo-Redef-r7
	/// 	dl-SecondaryCellInfoFDD								DL-SecondaryCellInfoFDD						OPTIONAL	-- Cond SCPICH-CellSetup-r8
	/// }
	/// --ASN1STOP
	/// </summary>
	/// 
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeActiveSetUpdate_r8_IEs
    {

		// MEMBERS =============================
		#region MEMBERS

        // COMPOSITION
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeActivationTime OptionalactivationTime {get; internal set;} // Optional
		public IeU_RNTI OptionalnewU_RNTI {get; internal set;} // Optional
		public IeH_RNTI OptionalnewH_RNTI {get; internal set;} // Optional
		public IeE_RNTI OptionalnewPrimary_E_RNTI {get; internal set;} // Optional
		public IeE_RNTI OptionalnewSecondary_E_RNTI {get; internal set;} // Optional
		public IeCN_InformationInfo_r6 Optionalcn_InformationInfo {get; internal set;} // Optional
		public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo {get; internal set;} // Optional
		public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info {get; internal set;} // Optional
		public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo {get; internal set;} // Optional
		public IeMIMO_Parameters_r8 OptionalmimoParameters {get; internal set;} // Optional
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power {get; internal set;} // Optional
		public IeRL_AdditionInformationList_r8 Optionalrl_AdditionInformationList {get; internal set;} // Optional
		public IeServingCellChangeParameters OptionalservingCellChangeParameters {get; internal set;} // Optional
		public IeRL_RemovalInformationList Optionalrl_RemovalInformationList {get; internal set;} // Optional
		public TX_DiversityMode? Optionaltx_DiversityMode {get; internal set;} // Optional
		public DPC_Mode? Optionaldpc_Mode {get; internal set;} // Optional
		public IeServing_HSDSCH_CellInformation_r8 Optionalserving_HSDSCH_CellInformation {get; internal set;} // Optional
		public IeE_DCH_ReconfigurationInfo_r7 Optionale_dch_ReconfigurationInfo {get; internal set;} // Optional
		public IeUL_16QAM_Config Optionalul_16QAM_Config {get; internal set;} // Optional
		public IeE_DCH_RL_InfoSameServingCell Optionale_dch_ReconfInfoSameCell {get; internal set;} // Optional
		public IeE_TFC_Boost_Info_r7 Optionale_TFC_Boost_Info {get; internal set;} // Optional
		public byte? Optionale_DPDCH_PowerInterpolation {get; internal set;} // Optional
		public IeDL_SecondaryCellInfoFDD Optionaldl_SecondaryCellInfoFDD {get; internal set;} // Optional

		#endregion MEMBERS

  
		// INITIALIZATION ======================
		#region INITIALIZATION


		#endregion INITIALIZATION


		// DECODE ==============================
		#region DECODE

		/// <summary>
		/// This method decodes the members of this Class from the specified frame
		/// using the specified cursor.
		/// </summary>
		/// <param name="frame">the frame containing the encoded data of this Class</param>
		/// <param name="cursor">keeps track of the decoding position within the frame</param>
		/// <param name="context">used by the decoder to reference the bitmap to use
		/// and to store a reference to the new object</param>
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
            int numberOfOptionalFields;

            // OPTIONAL FLAGS BITMAP
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            numberOfOptionalFields = 23;
            BitmapOfOptionalFlags.Decode(frame, cursor, context, numberOfOptionalFields);
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalactivationTime = new IeActivationTime();
                OptionalactivationTime.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnewU_RNTI = new IeU_RNTI();
                OptionalnewU_RNTI.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                OptionalnewH_RNTI = new IeH_RNTI();
                OptionalnewH_RNTI.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                OptionalnewPrimary_E_RNTI = new IeE_RNTI();
                OptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                OptionalnewSecondary_E_RNTI = new IeE_RNTI();
                OptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                Optionalcn_InformationInfo = new IeCN_InformationInfo_r6();
                Optionalcn_InformationInfo.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                Optionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                Optionaldtx_drx_TimingInfo.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                Optionaldtx_drx_Info = new IeDTX_DRX_Info_r7();
                Optionaldtx_drx_Info.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                Optionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                Optionalhs_scch_LessInfo.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                OptionalmimoParameters = new IeMIMO_Parameters_r8();
                OptionalmimoParameters.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                Optionalrl_AdditionInformationList = new IeRL_AdditionInformationList_r8();
                Optionalrl_AdditionInformationList.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                OptionalservingCellChangeParameters = new IeServingCellChangeParameters();
                OptionalservingCellChangeParameters.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                Optionalrl_RemovalInformationList = new IeRL_RemovalInformationList();
                Optionalrl_RemovalInformationList.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                Optionaltx_DiversityMode = (TX_DiversityMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                Optionaldpc_Mode = (DPC_Mode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                Optionalserving_HSDSCH_CellInformation = new IeServing_HSDSCH_CellInformation_r8();
                Optionalserving_HSDSCH_CellInformation.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                Optionale_dch_ReconfigurationInfo = new IeE_DCH_ReconfigurationInfo_r7();
                Optionale_dch_ReconfigurationInfo.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                Optionalul_16QAM_Config = new IeUL_16QAM_Config();
                Optionalul_16QAM_Config.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                Optionale_dch_ReconfInfoSameCell = new IeE_DCH_RL_InfoSameServingCell();
                Optionale_dch_ReconfInfoSameCell.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                Optionale_TFC_Boost_Info = new IeE_TFC_Boost_Info_r7();
                Optionale_TFC_Boost_Info.Decode(frame, cursor, context);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                Optionale_DPDCH_PowerInterpolation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                Optionaldl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD();
                Optionaldl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
            }
		}

		#endregion DECODE

	} // End of Class ActiveSetUpdate_r8_IEs
}
