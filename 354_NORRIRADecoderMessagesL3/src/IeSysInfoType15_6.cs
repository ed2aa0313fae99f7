using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType15_6
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public uint ue_positioning_GANSS_TOD { get; internal set; }

		public IeUE_Positioning_GANSS_ReferenceMeasurementInfo ue_positioning_GANSS_ReferenceMeasurementInformation { get; internal set; }

		public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			ue_positioning_GANSS_TOD = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17);
			var ieUE_Positioning_GANSS_ReferenceMeasurementInfo = new IeUE_Positioning_GANSS_ReferenceMeasurementInfo();
			ieUE_Positioning_GANSS_ReferenceMeasurementInfo.Decode(frame, cursor, context);
			ue_positioning_GANSS_ReferenceMeasurementInformation = ieUE_Positioning_GANSS_ReferenceMeasurementInfo;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var tagva40NonCriticalExtensions = new Tagva40NonCriticalExtensions();
				tagva40NonCriticalExtensions.Decode(frame, cursor, context);
				var tagva40NonCriticalExtensions2 = tagva40NonCriticalExtensions;
				Optionalva40NonCriticalExtensions = tagva40NonCriticalExtensions2;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagva40NonCriticalExtensions
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }

			public IeSysInfoType15_6_va40ext_IEs sysInfoType15_6_va40ext { get; internal set; }

			public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
				ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagsva40NonCriticalExtensions = ieAsn1OptionalBitmap;
				var ieSysInfoType15_va = new IeSysInfoType15_6_va40ext_IEs();
				ieSysInfoType15_va.Decode(frame, cursor, context);
				sysInfoType15_6_va40ext = ieSysInfoType15_va;
				if (BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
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
