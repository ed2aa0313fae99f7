using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSysInfoType15bis
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
		public IeReferenceLocationGANSS ue_positioning_GANSS_ReferencePosition { get; internal set;}
		public IeUE_Positioning_GANSS_ReferenceTime ue_positioning_GANSS_ReferenceTime { get; internal set;}
		public IeUE_Positioning_GANSS_IonosphericModel Optionalue_positioning_GANSS_IonosphericModel { get; internal set;}
		public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set;}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1OptionalBitmap value_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			value_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = value_BitmapOfOptionalFlags;

			IeReferenceLocationGANSS value_ue_positioning_GANSS_ReferencePosition = new IeReferenceLocationGANSS();
			value_ue_positioning_GANSS_ReferencePosition.Decode(frame, cursor, context);
			ue_positioning_GANSS_ReferencePosition = value_ue_positioning_GANSS_ReferencePosition;

			IeUE_Positioning_GANSS_ReferenceTime value_ue_positioning_GANSS_ReferenceTime = new IeUE_Positioning_GANSS_ReferenceTime();
			value_ue_positioning_GANSS_ReferenceTime.Decode(frame, cursor, context);
			ue_positioning_GANSS_ReferenceTime = value_ue_positioning_GANSS_ReferenceTime;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeUE_Positioning_GANSS_IonosphericModel value_Optionalue_positioning_GANSS_IonosphericModel = new IeUE_Positioning_GANSS_IonosphericModel();
				value_Optionalue_positioning_GANSS_IonosphericModel.Decode(frame, cursor, context);
				Optionalue_positioning_GANSS_IonosphericModel = value_Optionalue_positioning_GANSS_IonosphericModel;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				Tagv860NonCriticalExtensions value_Optionalv860NonCriticalExtensions = new Tagv860NonCriticalExtensions();
				value_Optionalv860NonCriticalExtensions.Decode(frame, cursor, context);
				Optionalv860NonCriticalExtensions = value_Optionalv860NonCriticalExtensions;
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagv860NonCriticalExtensions
		{
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set;}
			public IeSysInfoType15bis_v860ext_IEs sysInfoType15bis_v860ext { get; internal set;}
			public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set;}

			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeAsn1OptionalBitmap value_BitmapOfOptionalFlagsv860NonCriticalExtensions = new IeAsn1OptionalBitmap();
				value_BitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagsv860NonCriticalExtensions = value_BitmapOfOptionalFlagsv860NonCriticalExtensions;

				IeSysInfoType15bis_v860ext_IEs value_sysInfoType15bis_v860ext = new IeSysInfoType15bis_v860ext_IEs();
				value_sysInfoType15bis_v860ext.Decode(frame, cursor, context);
				sysInfoType15bis_v860ext = value_sysInfoType15bis_v860ext;

				if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					Tagva40NonCriticalExtensions value_Optionalva40NonCriticalExtensions = new Tagva40NonCriticalExtensions();
					value_Optionalva40NonCriticalExtensions.Decode(frame, cursor, context);
					Optionalva40NonCriticalExtensions = value_Optionalva40NonCriticalExtensions;
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagva40NonCriticalExtensions
			{
				public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set;}
				public IeSysInfoType15bis_va40ext_IEs sysInfoType15bis_va40ext { get; internal set;}
				public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set;}

				public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					IeAsn1OptionalBitmap value_BitmapOfOptionalFlagsva40NonCriticalExtensions = new IeAsn1OptionalBitmap();
					value_BitmapOfOptionalFlagsva40NonCriticalExtensions.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagsva40NonCriticalExtensions = value_BitmapOfOptionalFlagsva40NonCriticalExtensions;

					IeSysInfoType15bis_va40ext_IEs value_sysInfoType15bis_va40ext = new IeSysInfoType15bis_va40ext_IEs();
					value_sysInfoType15bis_va40ext.Decode(frame, cursor, context);
					sysInfoType15bis_va40ext = value_sysInfoType15bis_va40ext;

					if (BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						TagnonCriticalExtensions value_OptionalnonCriticalExtensions = new TagnonCriticalExtensions();
						value_OptionalnonCriticalExtensions.Decode(frame, cursor, context);
						OptionalnonCriticalExtensions = value_OptionalnonCriticalExtensions;
					}
				}

				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagnonCriticalExtensions
				{
					public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
					}
				}

			}

		}

	}
}
