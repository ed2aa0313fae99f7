using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeMBMS_CurrentCell_SCCPCH_r6.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMBMS_CurrentCell_SCCPCH_r6
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		public IeMBMS_SCCPCHIdentity OptionalsccpchIdentity {get; internal set;}
		public IeMBMS_CommonPhyChIdentity secondaryCCPCH_Info {get; internal set;}
		public MBMS_SoftComb_TimingOffset? OptionalsoftComb_TimingOffset {get; internal set;}
		public IeMBMS_CommonCCTrChIdentity OptionaltranspCh_InfoCommonForAllTrCh {get; internal set;}
		public IeMBMS_TrCHInformation_CurrList transpCHInformation {get; internal set;}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// BitmapOfOptionalFlags
			IeAsn1OptionalBitmap iE_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			iE_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = iE_BitmapOfOptionalFlags;
			
			// OptionalsccpchIdentity
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeMBMS_SCCPCHIdentity iE_OptionalsccpchIdentity = new IeMBMS_SCCPCHIdentity();
				iE_OptionalsccpchIdentity.Decode(frame, cursor, context);
				OptionalsccpchIdentity = iE_OptionalsccpchIdentity;
			}
			
			// secondaryCCPCH_Info
			IeMBMS_CommonPhyChIdentity iE_secondaryCCPCH_Info = new IeMBMS_CommonPhyChIdentity();
			iE_secondaryCCPCH_Info.Decode(frame, cursor, context);
			secondaryCCPCH_Info = iE_secondaryCCPCH_Info;
			
			// OptionalsoftComb_TimingOffset
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				MBMS_SoftComb_TimingOffset iE_OptionalsoftComb_TimingOffset = ((MBMS_SoftComb_TimingOffset)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,2)));
				OptionalsoftComb_TimingOffset = iE_OptionalsoftComb_TimingOffset;
			}
			
			// OptionaltranspCh_InfoCommonForAllTrCh
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeMBMS_CommonCCTrChIdentity iE_OptionaltranspCh_InfoCommonForAllTrCh = new IeMBMS_CommonCCTrChIdentity();
				iE_OptionaltranspCh_InfoCommonForAllTrCh.Decode(frame, cursor, context);
				OptionaltranspCh_InfoCommonForAllTrCh = iE_OptionaltranspCh_InfoCommonForAllTrCh;
			}
			
			// transpCHInformation
			IeMBMS_TrCHInformation_CurrList iE_transpCHInformation = new IeMBMS_TrCHInformation_CurrList();
			iE_transpCHInformation.Decode(frame, cursor, context);
			transpCHInformation = iE_transpCHInformation;
		}
	}
}
