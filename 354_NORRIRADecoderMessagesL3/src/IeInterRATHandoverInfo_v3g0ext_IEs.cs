using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeInterRATHandoverInfo_v3g0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUE_RadioAccessCapability_v3g0ext Optionalue_RadioAccessCapability_v3g0ext { get; internal set; }
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var BitmapOfOptionalFlagsTempValue = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlagsTempValue.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsTempValue;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionalue_RadioAccessCapability_v3g0extTempValue = new IeUE_RadioAccessCapability_v3g0ext();
				Optionalue_RadioAccessCapability_v3g0extTempValue.Decode(frame, cursor, context);
				Optionalue_RadioAccessCapability_v3g0ext = Optionalue_RadioAccessCapability_v3g0extTempValue;
			}
		}
		
	} // End of class IeInterRATHandoverInfo_v3g0ext_IEs
	
} // End of namespace NORRIRA.Decoder.Messages.L3
