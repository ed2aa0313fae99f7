using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionSetup_r6_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeActivationTime OptionalactivationTime { get; internal set; }

		public IeU_RNTI new_U_RNTI { get; internal set; }

		public IeC_RNTI Optionalnew_c_RNTI { get; internal set; }

		public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

		public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

		public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

		public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

		public IeUTRAN_DRX_CycleLengthCoefficient utran_DRX_CycleLengthCoeff { get; internal set; }

		public IeCapabilityUpdateRequirement_r5 OptionalcapabilityUpdateRequirement { get; internal set; }

		public byte _choice_2 { get; internal set; }

		public Tagcomplete Optionalcomplete { get; internal set; }

		public Tagpreconfiguration Optionalpreconfiguration { get; internal set; }

		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

		public IeUL_DPCH_Info_r6 Optionalul_DPCH_Info { get; internal set; }

		public IeUL_EDCH_Information_r6 Optionalul_EDCH_Information { get; internal set; }

		public IeDL_HSPDSCH_Information_r6 Optionaldl_HSPDSCH_Information { get; internal set; }

		public IeDL_CommonInformation_r6 Optionaldl_CommonInformation { get; internal set; }

		public IeDL_InformationPerRL_List_r6 Optionaldl_InformationPerRL_List { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 13);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			IeActivationTime ieActivationTime2;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var ieActivationTime = new IeActivationTime();
				ieActivationTime.Decode(frame, cursor, context);
				ieActivationTime2 = ieActivationTime;
				OptionalactivationTime = ieActivationTime2;
			}
			var ieU_RNTI = new IeU_RNTI();
			ieU_RNTI.Decode(frame, cursor, context);
			new_U_RNTI = ieU_RNTI;
			IeC_RNTI ieC_RNTI2;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var ieC_RNTI = new IeC_RNTI();
				ieC_RNTI.Decode(frame, cursor, context);
				ieC_RNTI2 = ieC_RNTI;
				Optionalnew_c_RNTI = ieC_RNTI2;
			}
			IeH_RNTI ieH_RNTI2;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var ieH_RNTI = new IeH_RNTI();
				ieH_RNTI.Decode(frame, cursor, context);
				ieH_RNTI2 = ieH_RNTI;
				Optionalnew_H_RNTI = ieH_RNTI2;
			}
			IeE_RNTI ieE_RNTI2;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				var ieE_RNTI = new IeE_RNTI();
				ieE_RNTI.Decode(frame, cursor, context);
				ieE_RNTI2 = ieE_RNTI;
				OptionalnewPrimary_E_RNTI = ieE_RNTI2;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				var ieE_RNTI = new IeE_RNTI();
				ieE_RNTI.Decode(frame, cursor, context);
				var ieE_RNTI3 = ieE_RNTI;
				OptionalnewSecondary_E_RNTI = ieE_RNTI3;
			}
			var rrc_StateIndicator = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicator;
			var ieUTRAN_DRX_CycleLengthCoefficient = new IeUTRAN_DRX_CycleLengthCoefficient();
			ieUTRAN_DRX_CycleLengthCoefficient.Decode(frame, cursor, context);
			utran_DRX_CycleLengthCoeff = ieUTRAN_DRX_CycleLengthCoefficient;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				var ieCapabilityUpdateRequirement_r = new IeCapabilityUpdateRequirement_r5();
				ieCapabilityUpdateRequirement_r.Decode(frame, cursor, context);
				var ieCapabilityUpdateRequirement_r3 = ieCapabilityUpdateRequirement_r;
				OptionalcapabilityUpdateRequirement = ieCapabilityUpdateRequirement_r3;
			}
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
				case 0:
				{
					var tagcomplete = new Tagcomplete();
					tagcomplete.Decode(frame, cursor, context);
					var tagcomplete2 = tagcomplete;
					Optionalcomplete = tagcomplete2;
					break;
				}
				case 1:
				{
					var tagpreconfiguration = new Tagpreconfiguration();
					tagpreconfiguration.Decode(frame, cursor, context);
					var tagpreconfiguration2 = tagpreconfiguration;
					Optionalpreconfiguration = tagpreconfiguration2;
					break;
				}
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				var ieFrequencyInfo = new IeFrequencyInfo();
				ieFrequencyInfo.Decode(frame, cursor, context);
				var ieFrequencyInfo2 = ieFrequencyInfo;
				OptionalfrequencyInfo = ieFrequencyInfo2;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				var ieMaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				ieMaxAllowedUL_TX_Power.Decode(frame, cursor, context);
				var ieMaxAllowedUL_TX_Power2 = ieMaxAllowedUL_TX_Power;
				OptionalmaxAllowedUL_TX_Power = ieMaxAllowedUL_TX_Power2;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				var ieUL_DPCH_Info_ = new IeUL_DPCH_Info_r6();
				ieUL_DPCH_Info_.Decode(frame, cursor, context);
				var ieUL_DPCH_Info_2 = ieUL_DPCH_Info_;
				Optionalul_DPCH_Info = ieUL_DPCH_Info_2;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				var ieUL_EDCH_Information_ = new IeUL_EDCH_Information_r6();
				ieUL_EDCH_Information_.Decode(frame, cursor, context);
				var ieUL_EDCH_Information_2 = ieUL_EDCH_Information_;
				Optionalul_EDCH_Information = ieUL_EDCH_Information_2;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
			{
				var ieDL_HSPDSCH_Information_ = new IeDL_HSPDSCH_Information_r6();
				ieDL_HSPDSCH_Information_.Decode(frame, cursor, context);
				var ieDL_HSPDSCH_Information_2 = ieDL_HSPDSCH_Information_;
				Optionaldl_HSPDSCH_Information = ieDL_HSPDSCH_Information_2;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
			{
				var ieDL_CommonInformation_ = new IeDL_CommonInformation_r6();
				ieDL_CommonInformation_.Decode(frame, cursor, context);
				var ieDL_CommonInformation_2 = ieDL_CommonInformation_;
				Optionaldl_CommonInformation = ieDL_CommonInformation_2;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
			{
				var ieDL_InformationPerRL_List_ = new IeDL_InformationPerRL_List_r6();
				ieDL_InformationPerRL_List_.Decode(frame, cursor, context);
				var ieDL_InformationPerRL_List_2 = ieDL_InformationPerRL_List_;
				Optionaldl_InformationPerRL_List = ieDL_InformationPerRL_List_2;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagcomplete
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }

			public IeSRB_InformationSetupList2_r6 srb_InformationSetupList { get; internal set; }

			public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }

			public IeUL_AddReconfTransChInfoList_r6 Optionalul_AddReconfTransChInfoList { get; internal set; }

			public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }

			public IeDL_AddReconfTransChInfoList_r5 Optionaldl_AddReconfTransChInfoList { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
				ieAsn1OptionalBitmap.Decode(frame, cursor, context, 4);
				BitmapOfOptionalFlagscomplete = ieAsn1OptionalBitmap;
				var ieSRB_InformationSetupList = new IeSRB_InformationSetupList2_r6();
				ieSRB_InformationSetupList.Decode(frame, cursor, context);
				srb_InformationSetupList = ieSRB_InformationSetupList;
				IeUL_CommonTransChInfo_r4 ieUL_CommonTransChInfo_;
				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
				{
					var ieUL_CommonTransChInfo_r = new IeUL_CommonTransChInfo_r4();
					ieUL_CommonTransChInfo_r.Decode(frame, cursor, context);
					ieUL_CommonTransChInfo_ = ieUL_CommonTransChInfo_r;
					Optionalul_CommonTransChInfo = ieUL_CommonTransChInfo_;
				}
				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
				{
					var ieUL_AddReconfTransChInfoList_r = new IeUL_AddReconfTransChInfoList_r6();
					ieUL_AddReconfTransChInfoList_r.Decode(frame, cursor, context);
					var ieUL_AddReconfTransChInfoList_r2 = ieUL_AddReconfTransChInfoList_r;
					Optionalul_AddReconfTransChInfoList = ieUL_AddReconfTransChInfoList_r2;
				}
				IeDL_CommonTransChInfo_r4 ieDL_CommonTransChInfo_;
				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
				{
					var ieDL_CommonTransChInfo_r = new IeDL_CommonTransChInfo_r4();
					ieDL_CommonTransChInfo_r.Decode(frame, cursor, context);
					ieDL_CommonTransChInfo_ = ieDL_CommonTransChInfo_r;
					Optionaldl_CommonTransChInfo = ieDL_CommonTransChInfo_;
				}
				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
				{
					var ieDL_AddReconfTransChInfoList_r = new IeDL_AddReconfTransChInfoList_r5();
					ieDL_AddReconfTransChInfoList_r.Decode(frame, cursor, context);
					var ieDL_AddReconfTransChInfoList_r3 = ieDL_AddReconfTransChInfoList_r;
					Optionaldl_AddReconfTransChInfoList = ieDL_AddReconfTransChInfoList_r3;
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagpreconfiguration
		{
			public byte _choice_4 { get; internal set; }

			public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }

			public TagdefaultConfig OptionaldefaultConfig { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (_choice_4)
				{
					case 0:
					{
						var iePredefinedConfigIdentity = new IePredefinedConfigIdentity();
						iePredefinedConfigIdentity.Decode(frame, cursor, context);
						var iePredefinedConfigIdentity2 = iePredefinedConfigIdentity;
						OptionalpredefinedConfigIdentity = iePredefinedConfigIdentity2;
						break;
					}
					case 1:
					{
						var tagdefaultConfig = new TagdefaultConfig();
						tagdefaultConfig.Decode(frame, cursor, context);
						var tagdefaultConfig2 = tagdefaultConfig;
						OptionaldefaultConfig = tagdefaultConfig2;
						break;
					}
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagdefaultConfig
			{
				public DefaultConfigMode defaultConfigMode { get; internal set; }

				public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					var defaultConfigMode = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.defaultConfigMode = (DefaultConfigMode)defaultConfigMode;
					var ieDefaultConfigIdentity_r = new IeDefaultConfigIdentity_r6();
					ieDefaultConfigIdentity_r.Decode(frame, cursor, context);
					var ieDefaultConfigIdentity_r2 = ieDefaultConfigIdentity_r;
					defaultConfigIdentity = ieDefaultConfigIdentity_r2;
				}
			}
		}
	}
}
