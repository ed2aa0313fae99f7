using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;


using DecodingContext = NORRIRA.Decoder.Framework.DecoderContext;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionSetupComplete_v590ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeUE_RadioAccessCapability_v590ext Optionalue_RadioAccessCapability_v590ext { get; internal set; }

		public IeInterRAT_UE_RadioAccessCapability_v590ext Optionalue_RATSpecificCapability_v590ext { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
		{
			var tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var tmpOptionalue_RadioAccessCapability_v590ext = new IeUE_RadioAccessCapability_v590ext();
				tmpOptionalue_RadioAccessCapability_v590ext.Decode(frame, cursor, context);
				Optionalue_RadioAccessCapability_v590ext = tmpOptionalue_RadioAccessCapability_v590ext;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var tmpOptionalue_RATSpecificCapability_v590ext = new IeInterRAT_UE_RadioAccessCapability_v590ext();
				tmpOptionalue_RATSpecificCapability_v590ext.Decode(frame, cursor, context);
				Optionalue_RATSpecificCapability_v590ext = tmpOptionalue_RATSpecificCapability_v590ext;
			}

		}

	}

}
