namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeRadioBearerSetup_r7_IEs{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }

		public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo{ get; internal set; }

		public IeCipheringModeInfo_r7 OptionalcipheringModeInfo{ get; internal set; }

		public IeActivationTime OptionalactivationTime{ get; internal set; }

		public IeU_RNTI Optionalnew_U_RNTI{ get; internal set; }

		public IeC_RNTI Optionalnew_C_RNTI{ get; internal set; }

		public IeDSCH_RNTI Optionalnew_DSCH_RNTI{ get; internal set; }

		public IeH_RNTI Optionalnew_H_RNTI{ get; internal set; }

		public IeE_RNTI OptionalnewPrimary_E_RNTI{ get; internal set; }

		public IeE_RNTI OptionalnewSecondary_E_RNTI{ get; internal set; }

		public RRC_StateIndicator rrc_StateIndicator{ get; internal set; }

		public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff{ get; internal set; }

		public IeURA_Identity Optionalura_Identity{ get; internal set; }

		public byte? OptionalsupportForChangeOfUE_Capability{ get; internal set; }

		public IeCN_InformationInfo_r6 Optionalcn_InformationInfo{ get; internal set; }

		public byte _choice_2{ get; internal set; }

		public Tagcomplete Optionalcomplete{ get; internal set; }

		public Tagdummy Optionaldummy{ get; internal set; }

		public IeFrequencyInfo OptionalfrequencyInfo{ get; internal set; }

		public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo{ get; internal set; }

		public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo{ get; internal set; }

		public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info{ get; internal set; }

		public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo{ get; internal set; }

		public IeMIMO_Parameters_r7 OptionalmimoParameters{ get; internal set; }

		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power{ get; internal set; }

		public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info{ get; internal set; }

		public IeUL_EDCH_Information_r7 Optionalul_EDCH_Information{ get; internal set; }

		public IeDL_HSPDSCH_Information_r7 Optionaldl_HSPDSCH_Information{ get; internal set; }

		public IeDL_CommonInformation_r7 Optionaldl_CommonInformation{ get; internal set; }

		public IeDL_InformationPerRL_List_r7 Optionaldl_InformationPerRL_List{ get; internal set; }

		public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo{ get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) { 
			IeAsn1OptionalBitmap ptr_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			ptr_BitmapOfOptionalFlags.Decode(frame, cursor, context, 26);
			this.BitmapOfOptionalFlags = ptr_BitmapOfOptionalFlags;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeIntegrityProtectionModeInfo_r7 ptr_OptionalintegrityProtectionModeInfo=new IeIntegrityProtectionModeInfo_r7();
				ptr_OptionalintegrityProtectionModeInfo.Decode(frame,cursor,context);
				this.OptionalintegrityProtectionModeInfo=ptr_OptionalintegrityProtectionModeInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeCipheringModeInfo_r7 ptr_OptionalcipheringModeInfo=new IeCipheringModeInfo_r7();
				ptr_OptionalcipheringModeInfo.Decode(frame,cursor,context);
				this.OptionalcipheringModeInfo=ptr_OptionalcipheringModeInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeActivationTime ptr_OptionalactivationTime=new IeActivationTime();
				ptr_OptionalactivationTime.Decode(frame,cursor,context);
				this.OptionalactivationTime=ptr_OptionalactivationTime;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeU_RNTI ptr_Optionalnew_U_RNTI=new IeU_RNTI();
				ptr_Optionalnew_U_RNTI.Decode(frame,cursor,context);
				this.Optionalnew_U_RNTI=ptr_Optionalnew_U_RNTI;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeC_RNTI ptr_Optionalnew_C_RNTI=new IeC_RNTI();
				ptr_Optionalnew_C_RNTI.Decode(frame,cursor,context);
				this.Optionalnew_C_RNTI=ptr_Optionalnew_C_RNTI;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeDSCH_RNTI ptr_Optionalnew_DSCH_RNTI=new IeDSCH_RNTI();
				ptr_Optionalnew_DSCH_RNTI.Decode(frame,cursor,context);
				this.Optionalnew_DSCH_RNTI=ptr_Optionalnew_DSCH_RNTI;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				IeH_RNTI ptr_Optionalnew_H_RNTI=new IeH_RNTI();
				ptr_Optionalnew_H_RNTI.Decode(frame,cursor,context);
				this.Optionalnew_H_RNTI=ptr_Optionalnew_H_RNTI;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				IeE_RNTI ptr_OptionalnewPrimary_E_RNTI=new IeE_RNTI();
				ptr_OptionalnewPrimary_E_RNTI.Decode(frame,cursor,context);
				this.OptionalnewPrimary_E_RNTI=ptr_OptionalnewPrimary_E_RNTI;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				IeE_RNTI ptr_OptionalnewSecondary_E_RNTI=new IeE_RNTI();
				ptr_OptionalnewSecondary_E_RNTI.Decode(frame,cursor,context);
				this.OptionalnewSecondary_E_RNTI=ptr_OptionalnewSecondary_E_RNTI;
			}

			int ptr_rrc_StateIndicator = (int)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.rrc_StateIndicator = (RRC_StateIndicator)ptr_rrc_StateIndicator;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				IeUTRAN_DRX_CycleLengthCoefficient_r7 ptr_Optionalutran_DRX_CycleLengthCoeff=new IeUTRAN_DRX_CycleLengthCoefficient_r7();
				ptr_Optionalutran_DRX_CycleLengthCoeff.Decode(frame,cursor,context);
				this.Optionalutran_DRX_CycleLengthCoeff=ptr_Optionalutran_DRX_CycleLengthCoeff;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
			{
				IeURA_Identity ptr_Optionalura_Identity=new IeURA_Identity();
				ptr_Optionalura_Identity.Decode(frame,cursor,context);
				this.Optionalura_Identity=ptr_Optionalura_Identity;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
			{
				this.OptionalsupportForChangeOfUE_Capability = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
			{
				IeCN_InformationInfo_r6 ptr_Optionalcn_InformationInfo=new IeCN_InformationInfo_r6();
				ptr_Optionalcn_InformationInfo.Decode(frame,cursor,context);
				this.Optionalcn_InformationInfo=ptr_Optionalcn_InformationInfo;
			}

			this._choice_2 = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(this._choice_2)
			{
				case 0:
					Tagcomplete ptr_Optionalcomplete=new Tagcomplete();
					ptr_Optionalcomplete.Decode(frame,cursor,context);
					this.Optionalcomplete=ptr_Optionalcomplete;
				break;
				case 1:
					Tagdummy ptr_Optionaldummy=new Tagdummy();
					ptr_Optionaldummy.Decode(frame,cursor,context);
					this.Optionaldummy=ptr_Optionaldummy;
				break;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
			{
				IeFrequencyInfo ptr_OptionalfrequencyInfo=new IeFrequencyInfo();
				ptr_OptionalfrequencyInfo.Decode(frame,cursor,context);
				this.OptionalfrequencyInfo=ptr_OptionalfrequencyInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
			{
				IeMulti_frequencyInfo_LCR_r7 ptr_Optionalmulti_frequencyInfo=new IeMulti_frequencyInfo_LCR_r7();
				ptr_Optionalmulti_frequencyInfo.Decode(frame,cursor,context);
				this.Optionalmulti_frequencyInfo=ptr_Optionalmulti_frequencyInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
			{
				IeDTX_DRX_TimingInfo_r7 ptr_Optionaldtx_drx_TimingInfo=new IeDTX_DRX_TimingInfo_r7();
				ptr_Optionaldtx_drx_TimingInfo.Decode(frame,cursor,context);
				this.Optionaldtx_drx_TimingInfo=ptr_Optionaldtx_drx_TimingInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
			{
				IeDTX_DRX_Info_r7 ptr_Optionaldtx_drx_Info=new IeDTX_DRX_Info_r7();
				ptr_Optionaldtx_drx_Info.Decode(frame,cursor,context);
				this.Optionaldtx_drx_Info=ptr_Optionaldtx_drx_Info;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
			{
				IeHS_SCCH_LessInfo_r7 ptr_Optionalhs_scch_LessInfo=new IeHS_SCCH_LessInfo_r7();
				ptr_Optionalhs_scch_LessInfo.Decode(frame,cursor,context);
				this.Optionalhs_scch_LessInfo=ptr_Optionalhs_scch_LessInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
			{
				IeMIMO_Parameters_r7 ptr_OptionalmimoParameters=new IeMIMO_Parameters_r7();
				ptr_OptionalmimoParameters.Decode(frame,cursor,context);
				this.OptionalmimoParameters=ptr_OptionalmimoParameters;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
			{
				IeMaxAllowedUL_TX_Power ptr_OptionalmaxAllowedUL_TX_Power=new IeMaxAllowedUL_TX_Power();
				ptr_OptionalmaxAllowedUL_TX_Power.Decode(frame,cursor,context);
				this.OptionalmaxAllowedUL_TX_Power=ptr_OptionalmaxAllowedUL_TX_Power;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
			{
				IeUL_DPCH_Info_r7 ptr_Optionalul_DPCH_Info=new IeUL_DPCH_Info_r7();
				ptr_Optionalul_DPCH_Info.Decode(frame,cursor,context);
				this.Optionalul_DPCH_Info=ptr_Optionalul_DPCH_Info;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
			{
				IeUL_EDCH_Information_r7 ptr_Optionalul_EDCH_Information=new IeUL_EDCH_Information_r7();
				ptr_Optionalul_EDCH_Information.Decode(frame,cursor,context);
				this.Optionalul_EDCH_Information=ptr_Optionalul_EDCH_Information;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
			{
				IeDL_HSPDSCH_Information_r7 ptr_Optionaldl_HSPDSCH_Information=new IeDL_HSPDSCH_Information_r7();
				ptr_Optionaldl_HSPDSCH_Information.Decode(frame,cursor,context);
				this.Optionaldl_HSPDSCH_Information=ptr_Optionaldl_HSPDSCH_Information;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
			{
				IeDL_CommonInformation_r7 ptr_Optionaldl_CommonInformation=new IeDL_CommonInformation_r7();
				ptr_Optionaldl_CommonInformation.Decode(frame,cursor,context);
				this.Optionaldl_CommonInformation=ptr_Optionaldl_CommonInformation;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
			{
				IeDL_InformationPerRL_List_r7 ptr_Optionaldl_InformationPerRL_List=new IeDL_InformationPerRL_List_r7();
				ptr_Optionaldl_InformationPerRL_List.Decode(frame,cursor,context);
				this.Optionaldl_InformationPerRL_List=ptr_Optionaldl_InformationPerRL_List;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
			{
				int ptr_Optionalmbms_PL_ServiceRestrictInfo = 0;
				this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)ptr_Optionalmbms_PL_ServiceRestrictInfo;
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class Tagcomplete{

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete{ get; internal set; }

			public IeSRB_InformationSetupList_r7 Optionalsrb_InformationSetupList{ get; internal set; }

			public IeRAB_InformationSetupList_r7 Optionalrab_InformationSetupList{ get; internal set; }

			public IeRAB_InformationReconfigList Optionalrab_InformationReconfigList{ get; internal set; }

			public IeRB_InformationReconfigList_r7 Optionalrb_InformationReconfigList{ get; internal set; }

			public IeRB_InformationAffectedList_r7 Optionalrb_InformationAffectedList{ get; internal set; }

			public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo{ get; internal set; }

			public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode{ get; internal set; }

			public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo{ get; internal set; }

			public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList{ get; internal set; }

			public IeUL_AddReconfTransChInfoList_r7 Optionalul_AddReconfTransChInfoList{ get; internal set; }

			public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo{ get; internal set; }

			public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList{ get; internal set; }

			public IeDL_AddReconfTransChInfoList_r7 Optionaldl_AddReconfTransChInfoList{ get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) { 
			IeAsn1OptionalBitmap ptr_BitmapOfOptionalFlagscomplete = new IeAsn1OptionalBitmap();
			ptr_BitmapOfOptionalFlagscomplete.Decode(frame, cursor, context, 13);
			this.BitmapOfOptionalFlagscomplete = ptr_BitmapOfOptionalFlagscomplete;

				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
				{
					IeSRB_InformationSetupList_r7 ptr_Optionalsrb_InformationSetupList=new IeSRB_InformationSetupList_r7();
					ptr_Optionalsrb_InformationSetupList.Decode(frame,cursor,context);
					this.Optionalsrb_InformationSetupList=ptr_Optionalsrb_InformationSetupList;
				}

				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
				{
					IeRAB_InformationSetupList_r7 ptr_Optionalrab_InformationSetupList=new IeRAB_InformationSetupList_r7();
					ptr_Optionalrab_InformationSetupList.Decode(frame,cursor,context);
					this.Optionalrab_InformationSetupList=ptr_Optionalrab_InformationSetupList;
				}

				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
				{
					IeRAB_InformationReconfigList ptr_Optionalrab_InformationReconfigList=new IeRAB_InformationReconfigList();
					ptr_Optionalrab_InformationReconfigList.Decode(frame,cursor,context);
					this.Optionalrab_InformationReconfigList=ptr_Optionalrab_InformationReconfigList;
				}

				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
				{
					IeRB_InformationReconfigList_r7 ptr_Optionalrb_InformationReconfigList=new IeRB_InformationReconfigList_r7();
					ptr_Optionalrb_InformationReconfigList.Decode(frame,cursor,context);
					this.Optionalrb_InformationReconfigList=ptr_Optionalrb_InformationReconfigList;
				}

				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(4))
				{
					IeRB_InformationAffectedList_r7 ptr_Optionalrb_InformationAffectedList=new IeRB_InformationAffectedList_r7();
					ptr_Optionalrb_InformationAffectedList.Decode(frame,cursor,context);
					this.Optionalrb_InformationAffectedList=ptr_Optionalrb_InformationAffectedList;
				}

				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(5))
				{
					IeDL_CounterSynchronisationInfo_r5 ptr_Optionaldl_CounterSynchronisationInfo=new IeDL_CounterSynchronisationInfo_r5();
					ptr_Optionaldl_CounterSynchronisationInfo.Decode(frame,cursor,context);
					this.Optionaldl_CounterSynchronisationInfo=ptr_Optionaldl_CounterSynchronisationInfo;
				}

				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(6))
				{
					int ptr_Optionalpdcp_ROHC_TargetMode = (int)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)ptr_Optionalpdcp_ROHC_TargetMode;
				}

				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(7))
				{
					IeUL_CommonTransChInfo_r4 ptr_Optionalul_CommonTransChInfo=new IeUL_CommonTransChInfo_r4();
					ptr_Optionalul_CommonTransChInfo.Decode(frame,cursor,context);
					this.Optionalul_CommonTransChInfo=ptr_Optionalul_CommonTransChInfo;
				}

				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(8))
				{
					IeUL_DeletedTransChInfoList_r6 ptr_Optionalul_deletedTransChInfoList=new IeUL_DeletedTransChInfoList_r6();
					ptr_Optionalul_deletedTransChInfoList.Decode(frame,cursor,context);
					this.Optionalul_deletedTransChInfoList=ptr_Optionalul_deletedTransChInfoList;
				}

				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(9))
				{
					IeUL_AddReconfTransChInfoList_r7 ptr_Optionalul_AddReconfTransChInfoList=new IeUL_AddReconfTransChInfoList_r7();
					ptr_Optionalul_AddReconfTransChInfoList.Decode(frame,cursor,context);
					this.Optionalul_AddReconfTransChInfoList=ptr_Optionalul_AddReconfTransChInfoList;
				}

				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(10))
				{
					IeDL_CommonTransChInfo_r4 ptr_Optionaldl_CommonTransChInfo=new IeDL_CommonTransChInfo_r4();
					ptr_Optionaldl_CommonTransChInfo.Decode(frame,cursor,context);
					this.Optionaldl_CommonTransChInfo=ptr_Optionaldl_CommonTransChInfo;
				}

				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(11))
				{
					IeDL_DeletedTransChInfoList_r7 ptr_Optionaldl_DeletedTransChInfoList=new IeDL_DeletedTransChInfoList_r7();
					ptr_Optionaldl_DeletedTransChInfoList.Decode(frame,cursor,context);
					this.Optionaldl_DeletedTransChInfoList=ptr_Optionaldl_DeletedTransChInfoList;
				}

				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(12))
				{
					IeDL_AddReconfTransChInfoList_r7 ptr_Optionaldl_AddReconfTransChInfoList=new IeDL_AddReconfTransChInfoList_r7();
					ptr_Optionaldl_AddReconfTransChInfoList.Decode(frame,cursor,context);
					this.Optionaldl_AddReconfTransChInfoList=ptr_Optionaldl_AddReconfTransChInfoList;
				}
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class Tagdummy{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) { 
			}
		}
	}
}
