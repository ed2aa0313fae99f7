using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType15_7
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeUE_Positioning_GANSS_Data_Bit_Assistance ue_positioning_GANSS_DataBitAssistance { get; internal set; }

		public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			var ieUE_Positioning_GANSS_Data_Bit_Assistance = new IeUE_Positioning_GANSS_Data_Bit_Assistance();
			ieUE_Positioning_GANSS_Data_Bit_Assistance.Decode(frame, cursor, context);
			ue_positioning_GANSS_DataBitAssistance = ieUE_Positioning_GANSS_Data_Bit_Assistance;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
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
