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
	public class IeSecurityModeCommand_r3_IEs{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }

		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier{ get; internal set; }

		public IeSecurityCapability securityCapability{ get; internal set; }

		public IeCipheringModeInfo OptionalcipheringModeInfo{ get; internal set; }

		public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo{ get; internal set; }

		public CN_DomainIdentity cn_DomainIdentity{ get; internal set; }

		public IeInterRAT_UE_SecurityCapList Optionalue_SystemSpecificSecurityCap{ get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) { 
			IeAsn1OptionalBitmap ptr_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			ptr_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = ptr_BitmapOfOptionalFlags;

			IeRRC_TransactionIdentifier ptr_rrc_TransactionIdentifier=new IeRRC_TransactionIdentifier();
			ptr_rrc_TransactionIdentifier.Decode(frame,cursor,context);
			this.rrc_TransactionIdentifier=ptr_rrc_TransactionIdentifier;

			IeSecurityCapability ptr_securityCapability=new IeSecurityCapability();
			ptr_securityCapability.Decode(frame,cursor,context);
			this.securityCapability=ptr_securityCapability;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeCipheringModeInfo ptr_OptionalcipheringModeInfo=new IeCipheringModeInfo();
				ptr_OptionalcipheringModeInfo.Decode(frame,cursor,context);
				this.OptionalcipheringModeInfo=ptr_OptionalcipheringModeInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeIntegrityProtectionModeInfo ptr_OptionalintegrityProtectionModeInfo=new IeIntegrityProtectionModeInfo();
				ptr_OptionalintegrityProtectionModeInfo.Decode(frame,cursor,context);
				this.OptionalintegrityProtectionModeInfo=ptr_OptionalintegrityProtectionModeInfo;
			}

			int ptr_cn_DomainIdentity = (int)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.cn_DomainIdentity = (CN_DomainIdentity)ptr_cn_DomainIdentity;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeInterRAT_UE_SecurityCapList ptr_Optionalue_SystemSpecificSecurityCap=new IeInterRAT_UE_SecurityCapList();
				ptr_Optionalue_SystemSpecificSecurityCap.Decode(frame,cursor,context);
				this.Optionalue_SystemSpecificSecurityCap=ptr_Optionalue_SystemSpecificSecurityCap;
			}
		}
	}
}
