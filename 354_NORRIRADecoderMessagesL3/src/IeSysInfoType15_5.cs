using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType15_5
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeUE_Positioning_OTDOA_AssistanceData_UEB ue_positioning_OTDOA_AssistanceData_UEB { get; internal set; }

		public Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			var ieUE_Positioning_OTDOA_AssistanceData_UEB = new IeUE_Positioning_OTDOA_AssistanceData_UEB();
			ieUE_Positioning_OTDOA_AssistanceData_UEB.Decode(frame, cursor, context);
			ue_positioning_OTDOA_AssistanceData_UEB = ieUE_Positioning_OTDOA_AssistanceData_UEB;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var tagv3a0NonCriticalExtensions = new Tagv3a0NonCriticalExtensions();
				tagv3a0NonCriticalExtensions.Decode(frame, cursor, context);
				var tagv3a0NonCriticalExtensions2 = tagv3a0NonCriticalExtensions;
				Optionalv3a0NonCriticalExtensions = tagv3a0NonCriticalExtensions2;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagv3a0NonCriticalExtensions
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; }

			public IeSysInfoType15_5_v3a0ext sysInfoType15_5_v3a0ext { get; internal set; }

			public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
				ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagsv3a0NonCriticalExtensions = ieAsn1OptionalBitmap;
				var ieSysInfoType15_v3a = new IeSysInfoType15_5_v3a0ext();
				ieSysInfoType15_v3a.Decode(frame, cursor, context);
				sysInfoType15_5_v3a0ext = ieSysInfoType15_v3a;
				if (BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					var tagv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
					tagv770NonCriticalExtensions.Decode(frame, cursor, context);
					var tagv770NonCriticalExtensions2 = tagv770NonCriticalExtensions;
					Optionalv770NonCriticalExtensions = tagv770NonCriticalExtensions2;
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagv770NonCriticalExtensions
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

				public IeSysInfoType15_5_v770ext_IEs sysInfoType15_5_v770ext { get; internal set; }

				public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
					ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagsv770NonCriticalExtensions = ieAsn1OptionalBitmap;
					var ieSysInfoType15_v = new IeSysInfoType15_5_v770ext_IEs();
					ieSysInfoType15_v.Decode(frame, cursor, context);
					sysInfoType15_5_v770ext = ieSysInfoType15_v;
					if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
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
	}
}
