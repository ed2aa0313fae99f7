using System;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class to contain message IE declarations
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUL_DPCH_InfoPostTDD_LCR_r4
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUL_DPCH_PowerControlInfoPostTDD_LCR_r4 ul_DPCH_PowerControlInfo { get; internal set; }
		public IeUL_TimingAdvanceControl_LCR_r4 Optionalul_TimingAdvance { get; internal set; }
		public IeUplinkTimeslotsCodes_LCR_r4 ul_CCTrCH_TimeslotsCodes { get; internal set; }
		
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			IeAsn1OptionalBitmap _loc_OptionalFlagsTemp_0 = new IeAsn1OptionalBitmap();
			_loc_OptionalFlagsTemp_0.Decode( frame, cursor, context, 1 );
			BitmapOfOptionalFlags = _loc_OptionalFlagsTemp_0;
			IeUL_DPCH_PowerControlInfoPostTDD_LCR_r4 _loc_ul_DPCH_PowerControlInfo_1 = new IeUL_DPCH_PowerControlInfoPostTDD_LCR_r4();
			_loc_ul_DPCH_PowerControlInfo_1.Decode( frame, cursor, context );
			ul_DPCH_PowerControlInfo = _loc_ul_DPCH_PowerControlInfo_1;
			if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
			{
				IeUL_TimingAdvanceControl_LCR_r4 _loc_Optionalul_TimingAdvance_2 = new IeUL_TimingAdvanceControl_LCR_r4();
				_loc_Optionalul_TimingAdvance_2.Decode( frame, cursor, context );
				Optionalul_TimingAdvance = _loc_Optionalul_TimingAdvance_2;
			}
			IeUplinkTimeslotsCodes_LCR_r4 _loc_ul_CCTrCH_TimeslotsCodes_1 = new IeUplinkTimeslotsCodes_LCR_r4();
			_loc_ul_CCTrCH_TimeslotsCodes_1.Decode( frame, cursor, context );
			ul_CCTrCH_TimeslotsCodes = _loc_ul_CCTrCH_TimeslotsCodes_1;
	  	}
	}
}
