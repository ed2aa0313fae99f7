using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeSysInfoType15_3bis_v860ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUE_Positioning_GANSS_Almanac_v860ext Optionalue_Positioning_GANSS_Almanac { get; internal set; }
		public IeUE_Positioning_GANSS_AddUTCModels Optionalue_Positioning_GANSS_AddUTCModels { get; internal set; }
		public IeUE_Positioning_GANSS_AuxiliaryInfo Optionalue_Positioning_GANSS_AuxiliaryInfo { get; internal set; }
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var BitmapOfOptionalFlagsTempValue = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlagsTempValue.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsTempValue;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionalue_Positioning_GANSS_AlmanacTempValue = new IeUE_Positioning_GANSS_Almanac_v860ext();
				Optionalue_Positioning_GANSS_AlmanacTempValue.Decode(frame, cursor, context);
				Optionalue_Positioning_GANSS_Almanac = Optionalue_Positioning_GANSS_AlmanacTempValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var Optionalue_Positioning_GANSS_AddUTCModelsTempValue = new IeUE_Positioning_GANSS_AddUTCModels();
				Optionalue_Positioning_GANSS_AddUTCModelsTempValue.Decode(frame, cursor, context);
				Optionalue_Positioning_GANSS_AddUTCModels = Optionalue_Positioning_GANSS_AddUTCModelsTempValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var Optionalue_Positioning_GANSS_AuxiliaryInfoTempValue = new IeUE_Positioning_GANSS_AuxiliaryInfo();
				Optionalue_Positioning_GANSS_AuxiliaryInfoTempValue.Decode(frame, cursor, context);
				Optionalue_Positioning_GANSS_AuxiliaryInfo = Optionalue_Positioning_GANSS_AuxiliaryInfoTempValue;
			}
		}
		
	} // End of class IeSysInfoType15_3bis_v860ext_IEs
	
} // End of namespace NORRIRA.Decoder.Messages.L3
