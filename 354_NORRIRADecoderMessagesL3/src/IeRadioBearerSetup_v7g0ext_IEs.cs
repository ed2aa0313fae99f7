using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeRadioBearerSetup_v7g0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeMIMO_Parameters_v7g0ext OptionalmimoParameters { get; internal set; }
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var BitmapOfOptionalFlagsTempValue = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlagsTempValue.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsTempValue;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var OptionalmimoParametersTempValue = new IeMIMO_Parameters_v7g0ext();
				OptionalmimoParametersTempValue.Decode(frame, cursor, context);
				OptionalmimoParameters = OptionalmimoParametersTempValue;
			}
		}
		
	} // End of class IeRadioBearerSetup_v7g0ext_IEs
	
} // End of namespace NORRIRA.Decoder.Messages.L3
