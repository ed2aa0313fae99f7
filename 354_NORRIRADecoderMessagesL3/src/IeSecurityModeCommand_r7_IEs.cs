using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3{ 
	// IE - SecurityModeCommand-r7-IEs
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSecurityModeCommand_r7_IEs 
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;} 
		public IeSecurityCapability securityCapability {get; internal set;} 
		public IeCipheringModeInfo_r7 OptionalcipheringModeInfo {get; internal set;} 
		public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo {get; internal set;} 
		public CN_DomainIdentity cn_DomainIdentity {get; internal set;} 
		public IeInterRAT_UE_SecurityCapList Optionalue_SystemSpecificSecurityCap {get; internal set;} 

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Operation at Sequence
			IeAsn1OptionalBitmap Ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			Ie_BitmapOfOptionalFlags.Decode (frame, cursor, context, 3);
			BitmapOfOptionalFlags = Ie_BitmapOfOptionalFlags;
			IeSecurityCapability IesecurityCapability = new IeSecurityCapability();
			IesecurityCapability.Decode (frame, cursor, context);
			securityCapability = IesecurityCapability;
			if (  BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true )
			{
				IeCipheringModeInfo_r7 IeOptionalcipheringModeInfo = new IeCipheringModeInfo_r7();
				IeOptionalcipheringModeInfo.Decode (frame, cursor, context);
				OptionalcipheringModeInfo = IeOptionalcipheringModeInfo;
			}
			if (  BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true )
			{
				IeIntegrityProtectionModeInfo_r7 IeOptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
				IeOptionalintegrityProtectionModeInfo.Decode (frame, cursor, context);
				OptionalintegrityProtectionModeInfo = IeOptionalintegrityProtectionModeInfo;
			}
			int icnDomainIdentity;
			icnDomainIdentity =  (int) DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);			//(0:CN-DomainIdentity)
			cn_DomainIdentity = (CN_DomainIdentity) icnDomainIdentity;
			if (  BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) == true )
			{
				IeInterRAT_UE_SecurityCapList IeOptionalueSystemSpecificSecurityCap = new IeInterRAT_UE_SecurityCapList();
				IeOptionalueSystemSpecificSecurityCap.Decode (frame, cursor, context);
				Optionalue_SystemSpecificSecurityCap = IeOptionalueSystemSpecificSecurityCap;
			}
		} // opIeSecurityModeCommand_r7_IEsDecoder()
	} //class IeSecurityModeCommand_r7_IEs
} //namespace NORRIRA.Decoder.Messages.L3
