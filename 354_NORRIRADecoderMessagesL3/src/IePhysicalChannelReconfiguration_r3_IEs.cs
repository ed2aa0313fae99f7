using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePhysicalChannelReconfiguration_r3_IEs
	{
		//Component Name = "bitmapOfOptionalFlags"
		//Component Tag = "bitmapOfOptionalFlags"
		//Component Type = "IeAsn1OptionalBitmap"
		//Component Presence = "Mandatory"
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		//Component Name = "rrc_TransactionIdentifier"
		//Component Tag = "rrc_TransactionIdentifier"
		//Component Type = "IeRRC-TransactionIdentifier"
		//Component Presence = "Mandatory"
		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

		//Component Name = "integrityProtectionModeInfo"
		//Component Tag = "integrityProtectionModeInfo"
		//Component Type = "IeIntegrityProtectionModeInfo"
		//Component Presence = "Optional"
		public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }

		//Component Name = "cipheringModeInfo"
		//Component Tag = "cipheringModeInfo"
		//Component Type = "IeCipheringModeInfo"
		//Component Presence = "Optional"
		public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }

		//Component Name = "activationTime"
		//Component Tag = "activationTime"
		//Component Type = "IeActivationTime"
		//Component Presence = "Optional"
		public IeActivationTime OptionalactivationTime { get; internal set; }

		//Component Name = "new_U_RNTI"
		//Component Tag = "new_U_RNTI"
		//Component Type = "IeU_RNTI"
		//Component Presence = "Optional"
		public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }

		//Component Name = "new_C_RNTI"
		//Component Tag = "new_C_RNTI"
		//Component Type = "IeC_RNTI"
		//Component Presence = "Optional"
		public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }

		//Component Name = "rrc_StateIndicator"
		//Component Tag = "rrc_StateIndicator"
		//Component Type = "RRC_StateIndicator"
		//Component Presence = "Optional"
		public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

		//Component Name = "utran_DRX_CycleLengthCoeff"
		//Component Tag = "utran_DRX_CycleLengthCoeff"
		//Component Type = "IeUTRAN_DRX_CycleLengthCoefficient"
		//Component Presence = "Optional"
		public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }

		//Component Name = "cn_InformationInfo"
		//Component Tag = "cn_InformationInfo"
		//Component Type = "IeCN_InformationInfo"
		//Component Presence = "Optional"
		public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }

		//Component Name = "ura_Identity"
		//Component Tag = "ura_Identity"
		//Component Type = "IeURA_Identity"
		//Component Presence = "Optional"
		public IeURA_Identity Optionalura_Identity { get; internal set; }

		//Component Name = "dl_CounterSynchronisationInfo"
		//Component Tag = "dl_CounterSynchronisationInfo"
		//Component Type = "IeDL_CounterSynchronisationInfo"
		//Component Presence = "Optional"
		public IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo { get; internal set; }

		//Component Name = "frequencyInfo"
		//Component Tag = "frequencyInfo"
		//Component Type = "IeFrequencyInfo"
		//Component Presence = "Optional"
		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

		//Component Name = "maxAllowedUL-TX-Power"
		//Component Tag = "maxAllowedUL_TX_Power"
		//Component Type = "IeMaxAllowedUL-TX-Power"
		//Component Presence = "Optional"
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

		//Component Name = "ul_ChannelRequirement"
		//Component Tag = "ul_ChannelRequirement"
		//Component Type = "IeUL-ChannelRequirementWithCPCH-SetID"
		//Component Presence = "Optional"
		public IeUL_ChannelRequirementWithCPCH_SetID Optionalul_ChannelRequirement { get; internal set; }

		//Component Name = "Choice-2"
		//Component Tag = "_choice_2"
		//Component Type = "INTEGER"
		//Component Presence = "Mandatory"
		public byte _choice_2 { get; internal set; }

		//Component Name = "fdd"
		//Component Type = "SEQUENCE"
		//Component Presence = "OPTIONAL"
		public IePhysicalChannelReconfiguration_r3_IEs.Tagfdd Optionalfdd { get; internal set; }

		//Component Name = "tdd"
		//Component Type = "SEQUENCE"
		//Component Presence = "OPTIONAL"
		public IePhysicalChannelReconfiguration_r3_IEs.Tagtdd Optionaltdd { get; internal set; }

		//Component Name = "dl_CommonInformation"
		//Component Tag = "dl_CommonInformation"
		//Component Type = "IeDL_CommonInformation"
		//Component Presence = "Optional"
		public IeDL_CommonInformation Optionaldl_CommonInformation { get; internal set; }

		//Component Name = "dl_InformationPerRL_List"
		//Component Tag = "dl_InformationPerRL_List"
		//Component Type = "IeDL_InformationPerRL_List"
		//Component Presence = "Optional"
		public IeDL_InformationPerRL_List Optionaldl_InformationPerRL_List { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 14); //ASN.1bitmap decode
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

			int rrc_StateIndicatorAsInt = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); //enum is not mandatory in ranges and is real type not tag
			this.rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicatorAsInt;		
			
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
				this.Optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo();
				this.Optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				this.OptionalfrequencyInfo = new IeFrequencyInfo();
				this.OptionalfrequencyInfo.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
			{
				this.OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				this.OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
			{
				this.Optionalul_ChannelRequirement = new IeUL_ChannelRequirementWithCPCH_SetID();
				this.Optionalul_ChannelRequirement.Decode(frame, cursor, context);
			}


			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			switch ((int)this._choice_2)
			{
				case 0:		//fdd
					this.Optionalfdd = new IePhysicalChannelReconfiguration_r3_IEs.Tagfdd();
					this.Optionalfdd.Decode(frame, cursor, context);
					break;
				
				case 1:		//tdd
					this.Optionaltdd = new IePhysicalChannelReconfiguration_r3_IEs.Tagtdd();
					this.Optionaltdd.Decode(frame, cursor, context);
					break;

				default:
					break;

			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
			{
				this.Optionaldl_CommonInformation = new IeDL_CommonInformation();
				this.Optionaldl_CommonInformation.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
			{
				this.Optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List();
				this.Optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
			}


		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagfdd
		{
			//Component Name = "fddExtensions"
			//Component Type = "SEQUENCE"
			//Component Presence = "OPTIONAL"
			//Component RealType = "TypeSequence"
			//Component Extension = "Yes"

			//Component Name = "bitmapOfOptionalFlagsfdd"
			//Component Tag = "BitmapOfOptionalFlagsfdd"
			//Component Type = "IeAsn1OptionalBitmap"
			//Component Presence = "Mandatory"
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

			//Component Name = "dl_PDSCH-Information"
			//Component Type = "IeDL-PDSCH-Information"
			//Component Presence = "Optional"
			public IeDL_PDSCH_Information Optionaldummy { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
				this.BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 1);
				if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
				{
					this.Optionaldummy = new IeDL_PDSCH_Information();
					this.Optionaldummy.Decode(frame, cursor, context);
				}
			}	
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd
		{
			//Component Name = "tddExtensions"
			//Component Type = "SEQUENCE"
			//Component Presence = "OPTIONAL"
			//Component RealType = "TypeSequence"
			//Component Extension = "Yes"

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
