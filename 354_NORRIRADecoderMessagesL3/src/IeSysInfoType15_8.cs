using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType15_8
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeUE_Positioning_CipherParameters Optionalue_positioning_GANSS_DataCipheringInfo { get; internal set; }

		public IeUE_Positioning_GANSS_RealTimeIntegrity Optionalue_positioning_GANSS_realTimeIntegrity { get; internal set; }

		public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			IeUE_Positioning_CipherParameters ieUE_Positioning_CipherParameters2;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var ieUE_Positioning_CipherParameters = new IeUE_Positioning_CipherParameters();
				ieUE_Positioning_CipherParameters.Decode(frame, cursor, context);
				ieUE_Positioning_CipherParameters2 = ieUE_Positioning_CipherParameters;
				Optionalue_positioning_GANSS_DataCipheringInfo = ieUE_Positioning_CipherParameters2;
			}
			IeUE_Positioning_GANSS_RealTimeIntegrity ieUE_Positioning_GANSS_RealTimeIntegrity2;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var ieUE_Positioning_GANSS_RealTimeIntegrity = new IeUE_Positioning_GANSS_RealTimeIntegrity();
				ieUE_Positioning_GANSS_RealTimeIntegrity.Decode(frame, cursor, context);
				ieUE_Positioning_GANSS_RealTimeIntegrity2 = ieUE_Positioning_GANSS_RealTimeIntegrity;
				Optionalue_positioning_GANSS_realTimeIntegrity = ieUE_Positioning_GANSS_RealTimeIntegrity2;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var tagnonCriticalExtensions = new TagnonCriticalExtensions();
				tagnonCriticalExtensions.Decode(frame, cursor, context);
				var tagnonCriticalExtensions2 = tagnonCriticalExtensions;
				OptionalnonCriticalExtensions = tagnonCriticalExtensions2;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnonCriticalExtensions
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
