using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	// InformationElement
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUL_DPCH_InfoPostTDD
	{
		// OccurrenceDescriptorBits: 0
		// IsOptionalContainer: True
		// Asn1OptionalBitmap: 1..1
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUL_DPCH_PowerControlInfoPostTDD ul_DPCH_PowerControlInfo { get; internal set; } // Mandatory
		//<summary>Defined by spec as: ul-TimingAdvance</summary>
		public IeUL_TimingAdvanceControl Optionalul_TimingAdvance { get; internal set; } // Optional
		public IeUplinkTimeslotsCodes ul_CCTrCH_TimeslotsCodes { get; internal set; } // Mandatory
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var Asn1Octect1OptionalBitmap = new IeAsn1OptionalBitmap();
			Asn1Octect1OptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = Asn1Octect1OptionalBitmap;
			IeUL_DPCH_PowerControlInfoPostTDD ul_DPCH_PowerControlInfoTemp = new IeUL_DPCH_PowerControlInfoPostTDD();
			ul_DPCH_PowerControlInfoTemp.Decode(frame, cursor, context);
			ul_DPCH_PowerControlInfo = ul_DPCH_PowerControlInfoTemp;
			//<summary>Defined by spec as: ul-TimingAdvance</summary>
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeUL_TimingAdvanceControl Optionalul_TimingAdvanceTemp = new IeUL_TimingAdvanceControl();
				Optionalul_TimingAdvanceTemp.Decode(frame, cursor, context);
				Optionalul_TimingAdvance = Optionalul_TimingAdvanceTemp;
			}
			IeUplinkTimeslotsCodes ul_CCTrCH_TimeslotsCodesTemp = new IeUplinkTimeslotsCodes();
			ul_CCTrCH_TimeslotsCodesTemp.Decode(frame, cursor, context);
			ul_CCTrCH_TimeslotsCodes = ul_CCTrCH_TimeslotsCodesTemp;
		}
	}
}
