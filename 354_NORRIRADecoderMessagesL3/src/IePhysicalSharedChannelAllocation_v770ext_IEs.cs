using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePhysicalSharedChannelAllocation_v770ext_IEs
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
		public IeUL_TimingAdvanceControl_r7 Optionalul_TimingAdvance { get; internal set;}
		public IePUSCH_CapacityAllocationInfo_r7 Optionalpusch_CapacityAllocationInfo { get; internal set;}
		public IePDSCH_CapacityAllocationInfo_r7 Optionalpdsch_CapacityAllocationInfo { get; internal set;}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1OptionalBitmap value_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			value_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = value_BitmapOfOptionalFlags;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeUL_TimingAdvanceControl_r7 value_Optionalul_TimingAdvance = new IeUL_TimingAdvanceControl_r7();
				value_Optionalul_TimingAdvance.Decode(frame, cursor, context);
				Optionalul_TimingAdvance = value_Optionalul_TimingAdvance;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IePUSCH_CapacityAllocationInfo_r7 value_Optionalpusch_CapacityAllocationInfo = new IePUSCH_CapacityAllocationInfo_r7();
				value_Optionalpusch_CapacityAllocationInfo.Decode(frame, cursor, context);
				Optionalpusch_CapacityAllocationInfo = value_Optionalpusch_CapacityAllocationInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IePDSCH_CapacityAllocationInfo_r7 value_Optionalpdsch_CapacityAllocationInfo = new IePDSCH_CapacityAllocationInfo_r7();
				value_Optionalpdsch_CapacityAllocationInfo.Decode(frame, cursor, context);
				Optionalpdsch_CapacityAllocationInfo = value_Optionalpdsch_CapacityAllocationInfo;
			}
		}
	}
}
