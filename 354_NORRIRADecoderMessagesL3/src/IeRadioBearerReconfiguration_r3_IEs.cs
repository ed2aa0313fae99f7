using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Core;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioBearerReconfiguration_r3_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
		public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }
		public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }
		public IeActivationTime OptionalactivationTime { get; internal set; }
		public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
		public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
		public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
		public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
		public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }
		public IeURA_Identity Optionalura_Identity { get; internal set; }
		public IeRAB_InformationReconfigList Optionalrab_InformationReconfigList { get; internal set; }
		public IeRB_InformationReconfigList rb_InformationReconfigList { get; internal set; }
		public IeRB_InformationAffectedList Optionalrb_InformationAffectedList { get; internal set; }
		public IeUL_CommonTransChInfo Optionalul_CommonTransChInfo { get; internal set; }
		public IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList { get; internal set; }
		public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList { get; internal set; }
		public Tagdummy Optionaldummy { get; internal set; }
		public IeDL_CommonTransChInfo Optionaldl_CommonTransChInfo { get; internal set; }
		public IeDL_DeletedTransChInfoList Optionaldl_DeletedTransChInfoList { get; internal set; }
		public IeDL_AddReconfTransChInfo2List Optionaldl_AddReconfTransChInfoList { get; internal set; }
		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
		public IeUL_ChannelRequirement Optionalul_ChannelRequirement { get; internal set; }
		public byte _choice_4 { get; internal set; }
		public Tagfdd_1 Optionalfdd_1 { get; internal set; }
		public Tagtdd_1 Optionaltdd_1 { get; internal set; }
		public IeDL_CommonInformation Optionaldl_CommonInformation { get; internal set; }
		public IeDL_InformationPerRL_List dl_InformationPerRL_List { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 21);
			this.rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
			this.rrc_TransactionIdentifier.Decode(frame, cursor, context);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.OptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
				this.OptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				this.OptionalcipheringModeInfo = new IeCipheringModeInfo();
				this.OptionalcipheringModeInfo.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				this.OptionalactivationTime = new IeActivationTime();
				this.OptionalactivationTime.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				this.Optionalnew_U_RNTI = new IeU_RNTI();
				this.Optionalnew_U_RNTI.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				this.Optionalnew_C_RNTI = new IeC_RNTI();
				this.Optionalnew_C_RNTI.Decode(frame, cursor, context);
			}
			int rrc_StateIndicator = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicator;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				this.Optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
				this.Optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				this.Optionalcn_InformationInfo = new IeCN_InformationInfo();
				this.Optionalcn_InformationInfo.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				this.Optionalura_Identity = new IeURA_Identity();
				this.Optionalura_Identity.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				this.Optionalrab_InformationReconfigList = new IeRAB_InformationReconfigList();
				this.Optionalrab_InformationReconfigList.Decode(frame, cursor, context);
			}
			this.rb_InformationReconfigList = new IeRB_InformationReconfigList();
			this.rb_InformationReconfigList.Decode(frame, cursor, context);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				this.Optionalrb_InformationAffectedList = new IeRB_InformationAffectedList();
				this.Optionalrb_InformationAffectedList.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
			{
				this.Optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo();
				this.Optionalul_CommonTransChInfo.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
			{
				this.Optionalul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList();
				this.Optionalul_deletedTransChInfoList.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
			{
				this.Optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
				this.Optionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
			{
				this.Optionaldummy = new Tagdummy();
				this.Optionaldummy.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
			{
				this.Optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo();
				this.Optionaldl_CommonTransChInfo.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
			{
				this.Optionaldl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList();
				this.Optionaldl_DeletedTransChInfoList.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
			{
				this.Optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfo2List();
				this.Optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
			{
				this.OptionalfrequencyInfo = new IeFrequencyInfo();
				this.OptionalfrequencyInfo.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
			{
				this.OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				this.OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
			{
				this.Optionalul_ChannelRequirement = new IeUL_ChannelRequirement();
				this.Optionalul_ChannelRequirement.Decode(frame, cursor, context);
			}
			this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (this._choice_4)
			{
				case (int)(0):
					this.Optionalfdd_1 = new Tagfdd_1();
					this.Optionalfdd_1.Decode(frame, cursor, context);
					break;
				case (int)(1):
					this.Optionaltdd_1 = new Tagtdd_1();
					this.Optionaltdd_1.Decode(frame, cursor, context);
					break;
				default:
					break;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
			{
				this.Optionaldl_CommonInformation = new IeDL_CommonInformation();
				this.Optionaldl_CommonInformation.Decode(frame, cursor, context);
			}
			this.dl_InformationPerRL_List = new IeDL_InformationPerRL_List();
			this.dl_InformationPerRL_List.Decode(frame, cursor, context);
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagdummy
		{
			public byte _choice_2 { get; internal set; }
			public Tagfdd Optionalfdd { get; internal set; }
			public Tagtdd Optionaltdd { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (this._choice_2)
				{
					case (int)(0):
						this.Optionalfdd = new Tagfdd();
						this.Optionalfdd.Decode(frame, cursor, context);
						break;
					case (int)(1):
						this.Optionaltdd = new Tagtdd();
						this.Optionaltdd.Decode(frame, cursor, context);
						break;
					default:
						break;
				}
			}
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagfdd
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
				public IeCPCH_SetID Optionaldummy1 { get; internal set; }
				public IeDRAC_StaticInformationList Optionaldummy2 { get; internal set; }
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
					this.BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
					if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
					{
						this.Optionaldummy1 = new IeCPCH_SetID();
						this.Optionaldummy1.Decode(frame, cursor, context);
					}
					if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
					{
						this.Optionaldummy2 = new IeDRAC_StaticInformationList();
						this.Optionaldummy2.Decode(frame, cursor, context);
					}
				}
			}
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagfdd_1
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 { get; internal set; }
			public IeDL_PDSCH_Information Optionaldummy { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.BitmapOfOptionalFlagsfdd_1 = new IeAsn1OptionalBitmap();
				this.BitmapOfOptionalFlagsfdd_1.Decode(frame, cursor, context, 1);
				if (this.BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0))
				{
					this.Optionaldummy = new IeDL_PDSCH_Information();
					this.Optionaldummy.Decode(frame, cursor, context);
				}
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd_1
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
