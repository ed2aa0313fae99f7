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
	public class IeUTRANMobilityInformation_r3_IEs{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }

		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier{ get; internal set; }

		public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo{ get; internal set; }

		public IeCipheringModeInfo OptionalcipheringModeInfo{ get; internal set; }

		public IeU_RNTI Optionalnew_U_RNTI{ get; internal set; }

		public IeC_RNTI Optionalnew_C_RNTI{ get; internal set; }

		public IeUE_ConnTimersAndConstants Optionalue_ConnTimersAndConstants{ get; internal set; }

		public IeCN_InformationInfoFull Optionalcn_InformationInfo{ get; internal set; }

		public IeURA_Identity Optionalura_Identity{ get; internal set; }

		public IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo{ get; internal set; }

		public TagnonCriticalExtensions OptionalnonCriticalExtensions{ get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) { 
			IeAsn1OptionalBitmap ptr_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			ptr_BitmapOfOptionalFlags.Decode(frame, cursor, context, 9);
			this.BitmapOfOptionalFlags = ptr_BitmapOfOptionalFlags;

			IeRRC_TransactionIdentifier ptr_rrc_TransactionIdentifier=new IeRRC_TransactionIdentifier();
			ptr_rrc_TransactionIdentifier.Decode(frame,cursor,context);
			this.rrc_TransactionIdentifier=ptr_rrc_TransactionIdentifier;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeIntegrityProtectionModeInfo ptr_OptionalintegrityProtectionModeInfo=new IeIntegrityProtectionModeInfo();
				ptr_OptionalintegrityProtectionModeInfo.Decode(frame,cursor,context);
				this.OptionalintegrityProtectionModeInfo=ptr_OptionalintegrityProtectionModeInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeCipheringModeInfo ptr_OptionalcipheringModeInfo=new IeCipheringModeInfo();
				ptr_OptionalcipheringModeInfo.Decode(frame,cursor,context);
				this.OptionalcipheringModeInfo=ptr_OptionalcipheringModeInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeU_RNTI ptr_Optionalnew_U_RNTI=new IeU_RNTI();
				ptr_Optionalnew_U_RNTI.Decode(frame,cursor,context);
				this.Optionalnew_U_RNTI=ptr_Optionalnew_U_RNTI;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeC_RNTI ptr_Optionalnew_C_RNTI=new IeC_RNTI();
				ptr_Optionalnew_C_RNTI.Decode(frame,cursor,context);
				this.Optionalnew_C_RNTI=ptr_Optionalnew_C_RNTI;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeUE_ConnTimersAndConstants ptr_Optionalue_ConnTimersAndConstants=new IeUE_ConnTimersAndConstants();
				ptr_Optionalue_ConnTimersAndConstants.Decode(frame,cursor,context);
				this.Optionalue_ConnTimersAndConstants=ptr_Optionalue_ConnTimersAndConstants;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeCN_InformationInfoFull ptr_Optionalcn_InformationInfo=new IeCN_InformationInfoFull();
				ptr_Optionalcn_InformationInfo.Decode(frame,cursor,context);
				this.Optionalcn_InformationInfo=ptr_Optionalcn_InformationInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				IeURA_Identity ptr_Optionalura_Identity=new IeURA_Identity();
				ptr_Optionalura_Identity.Decode(frame,cursor,context);
				this.Optionalura_Identity=ptr_Optionalura_Identity;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				IeDL_CounterSynchronisationInfo ptr_Optionaldl_CounterSynchronisationInfo=new IeDL_CounterSynchronisationInfo();
				ptr_Optionaldl_CounterSynchronisationInfo.Decode(frame,cursor,context);
				this.Optionaldl_CounterSynchronisationInfo=ptr_Optionaldl_CounterSynchronisationInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				TagnonCriticalExtensions ptr_OptionalnonCriticalExtensions=new TagnonCriticalExtensions();
				ptr_OptionalnonCriticalExtensions.Decode(frame,cursor,context);
				this.OptionalnonCriticalExtensions=ptr_OptionalnonCriticalExtensions;
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagnonCriticalExtensions{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) { 
			}
		}
	}
}
