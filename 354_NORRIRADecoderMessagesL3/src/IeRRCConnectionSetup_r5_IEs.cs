using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionSetup_r5_IEs
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}
		public IeActivationTime OptionalactivationTime
		{
			get;
			internal set;
		}
		public IeU_RNTI new_U_RNTI
		{
			get;
			internal set;
		}
		public IeC_RNTI Optionalnew_c_RNTI
		{
			get;
			internal set;
		}
		public RRC_StateIndicator rrc_StateIndicator
		{
			get;
			internal set;
		}
		public IeUTRAN_DRX_CycleLengthCoefficient utran_DRX_CycleLengthCoeff
		{
			get;
			internal set;
		}
		public IeCapabilityUpdateRequirement_r5 OptionalcapabilityUpdateRequirement
		{
			get;
			internal set;
		}
		public byte _choice_2
		{
			get;
			internal set;
		}
		public IeRRCConnectionSetup_r5_IEs.Tagcomplete Optionalcomplete
		{
			get;
			internal set;
		}
		public IeRRCConnectionSetup_r5_IEs.Tagpreconfiguration Optionalpreconfiguration
		{
			get;
			internal set;
		}
		public IeFrequencyInfo OptionalfrequencyInfo
		{
			get;
			internal set;
		}
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power
		{
			get;
			internal set;
		}
		public IeUL_ChannelRequirement_r4 Optionalul_ChannelRequirement
		{
			get;
			internal set;
		}
		public IeDL_CommonInformation_r4 Optionaldl_CommonInformation
		{
			get;
			internal set;
		}
		public IeDL_InformationPerRL_List_r5bis Optionaldl_InformationPerRL_List
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 8);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeActivationTime ieActivationTime = new IeActivationTime();
				ieActivationTime.Decode(frame, cursor, context);
				this.OptionalactivationTime = ieActivationTime;
			}
			IeU_RNTI ieU_RNTI = new IeU_RNTI();
			ieU_RNTI.Decode(frame, cursor, context);
			this.new_U_RNTI = ieU_RNTI;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeC_RNTI ieC_RNTI = new IeC_RNTI();
				ieC_RNTI.Decode(frame, cursor, context);
				this.Optionalnew_c_RNTI = ieC_RNTI;
			}
			RRC_StateIndicator rRC_StateIndicator = (RRC_StateIndicator)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.rrc_StateIndicator = rRC_StateIndicator;
			IeUTRAN_DRX_CycleLengthCoefficient ieUTRAN_DRX_CycleLengthCoefficient = new IeUTRAN_DRX_CycleLengthCoefficient();
			ieUTRAN_DRX_CycleLengthCoefficient.Decode(frame, cursor, context);
			this.utran_DRX_CycleLengthCoeff = ieUTRAN_DRX_CycleLengthCoefficient;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeCapabilityUpdateRequirement_r5 ieCapabilityUpdateRequirement_r = new IeCapabilityUpdateRequirement_r5();
				ieCapabilityUpdateRequirement_r.Decode(frame, cursor, context);
				this.OptionalcapabilityUpdateRequirement = ieCapabilityUpdateRequirement_r;
			}
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (this._choice_2)
			{
			case 0:
			{
				IeRRCConnectionSetup_r5_IEs.Tagcomplete tagcomplete = new IeRRCConnectionSetup_r5_IEs.Tagcomplete();
				tagcomplete.Decode(frame, cursor, context);
				this.Optionalcomplete = tagcomplete;
				break;
			}
			case 1:
			{
				IeRRCConnectionSetup_r5_IEs.Tagpreconfiguration tagpreconfiguration = new IeRRCConnectionSetup_r5_IEs.Tagpreconfiguration();
				tagpreconfiguration.Decode(frame, cursor, context);
				this.Optionalpreconfiguration = tagpreconfiguration;
				break;
			}
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeFrequencyInfo ieFrequencyInfo = new IeFrequencyInfo();
				ieFrequencyInfo.Decode(frame, cursor, context);
				this.OptionalfrequencyInfo = ieFrequencyInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeMaxAllowedUL_TX_Power ieMaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				ieMaxAllowedUL_TX_Power.Decode(frame, cursor, context);
				this.OptionalmaxAllowedUL_TX_Power = ieMaxAllowedUL_TX_Power;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeUL_ChannelRequirement_r4 ieUL_ChannelRequirement_r = new IeUL_ChannelRequirement_r4();
				ieUL_ChannelRequirement_r.Decode(frame, cursor, context);
				this.Optionalul_ChannelRequirement = ieUL_ChannelRequirement_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				IeDL_CommonInformation_r4 ieDL_CommonInformation_r = new IeDL_CommonInformation_r4();
				ieDL_CommonInformation_r.Decode(frame, cursor, context);
				this.Optionaldl_CommonInformation = ieDL_CommonInformation_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				IeDL_InformationPerRL_List_r5bis ieDL_InformationPerRL_List_r5bi = new IeDL_InformationPerRL_List_r5bis();
				ieDL_InformationPerRL_List_r5bi.Decode(frame, cursor, context);
				this.Optionaldl_InformationPerRL_List = ieDL_InformationPerRL_List_r5bi;
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagcomplete
		{
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete
			{
				get;
				internal set;
			}
			public IeSRB_InformationSetupList2 srb_InformationSetupList
			{
				get;
				internal set;
			}
			public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo
			{
				get;
				internal set;
			}
			public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList
			{
				get;
				internal set;
			}
			public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo
			{
				get;
				internal set;
			}
			public IeDL_AddReconfTransChInfoList_r4 Optionaldl_AddReconfTransChInfoList
			{
				get;
				internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				ieAsn1OptionalBitmap.Decode(frame, cursor, context, 4);
				this.BitmapOfOptionalFlagscomplete = ieAsn1OptionalBitmap;
				IeSRB_InformationSetupList2 ieSRB_InformationSetupList = new IeSRB_InformationSetupList2();
				ieSRB_InformationSetupList.Decode(frame, cursor, context);
				this.srb_InformationSetupList = ieSRB_InformationSetupList;
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
				{
					IeUL_CommonTransChInfo_r4 ieUL_CommonTransChInfo_r = new IeUL_CommonTransChInfo_r4();
					ieUL_CommonTransChInfo_r.Decode(frame, cursor, context);
					this.Optionalul_CommonTransChInfo = ieUL_CommonTransChInfo_r;
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
				{
					IeUL_AddReconfTransChInfoList ieUL_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
					ieUL_AddReconfTransChInfoList.Decode(frame, cursor, context);
					this.Optionalul_AddReconfTransChInfoList = ieUL_AddReconfTransChInfoList;
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
				{
					IeDL_CommonTransChInfo_r4 ieDL_CommonTransChInfo_r = new IeDL_CommonTransChInfo_r4();
					ieDL_CommonTransChInfo_r.Decode(frame, cursor, context);
					this.Optionaldl_CommonTransChInfo = ieDL_CommonTransChInfo_r;
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
				{
					IeDL_AddReconfTransChInfoList_r4 ieDL_AddReconfTransChInfoList_ = new IeDL_AddReconfTransChInfoList_r4();
					ieDL_AddReconfTransChInfoList_.Decode(frame, cursor, context);
					this.Optionaldl_AddReconfTransChInfoList = ieDL_AddReconfTransChInfoList_;
				}
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagpreconfiguration
		{
			public byte _choice_4
			{
				get;
				internal set;
			}
			public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity
			{
				get;
				internal set;
			}
			public IeRRCConnectionSetup_r5_IEs.Tagpreconfiguration.TagdefaultConfig OptionaldefaultConfig
			{
				get;
				internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (this._choice_4)
				{
				case 0:
				{
					IePredefinedConfigIdentity ieAsn1Utf8String = new IePredefinedConfigIdentity();
					ieAsn1Utf8String.Decode(frame, cursor, context);
					this.OptionalpredefinedConfigIdentity = ieAsn1Utf8String;
					return;
				}
				case 1:
				{
					IeRRCConnectionSetup_r5_IEs.Tagpreconfiguration.TagdefaultConfig tagdefaultConfig = new IeRRCConnectionSetup_r5_IEs.Tagpreconfiguration.TagdefaultConfig();
					tagdefaultConfig.Decode(frame, cursor, context);
					this.OptionaldefaultConfig = tagdefaultConfig;
					return;
				}
				default:
					return;
				}
			}
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagdefaultConfig
			{
				public DefaultConfigMode defaultConfigMode
				{
					get;
					internal set;
				}
				public IeDefaultConfigIdentity_r5 defaultConfigIdentity
				{
					get;
					internal set;
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					DefaultConfigMode defaultConfigMode = (DefaultConfigMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.defaultConfigMode = defaultConfigMode;
					IeDefaultConfigIdentity_r5 ieDefaultConfigIdentity_r = new IeDefaultConfigIdentity_r5();
					ieDefaultConfigIdentity_r.Decode(frame, cursor, context);
					this.defaultConfigIdentity = ieDefaultConfigIdentity_r;
				}
			}
		}
	}
}
