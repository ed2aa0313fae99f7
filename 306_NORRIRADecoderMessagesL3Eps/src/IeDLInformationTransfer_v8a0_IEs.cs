using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDLInformationTransfer_v8a0_IEs
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaglateNonCriticalExtension
		{
			private SharedUtility.IeAsn1PerDynamicOctetString lateNonCriticalExtensionValue;

			public SharedUtility.IeAsn1PerDynamicOctetString lateNonCriticalExtension
			{
				get
				{
					return lateNonCriticalExtensionValue;
				}
				internal set
				{
					lateNonCriticalExtensionValue = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				SharedUtility.IeAsn1PerDynamicOctetString ieAsn1PerDynamicOctetString = new SharedUtility.IeAsn1PerDynamicOctetString();
				ieAsn1PerDynamicOctetString.Decode(frame, cursor, context);
				lateNonCriticalExtension = ieAsn1PerDynamicOctetString;
			}

			public TaglateNonCriticalExtension()
			{
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnonCriticalExtension
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			public TagnonCriticalExtension()
			{
			}
		}

		private SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags;

		private TaglateNonCriticalExtension optionalLateNonCriticalExtension;

		private TagnonCriticalExtension optionalNonCriticalExtension;

		public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return bitmapOfOptionalFlags;
			}
			internal set
			{
				bitmapOfOptionalFlags = value;
			}
		}

		public TaglateNonCriticalExtension OptionallateNonCriticalExtension
		{
			get
			{
				return optionalLateNonCriticalExtension;
			}
			internal set
			{
				optionalLateNonCriticalExtension = value;
			}
		}

		public TagnonCriticalExtension OptionalnonCriticalExtension
		{
			get
			{
				return optionalNonCriticalExtension;
			}
			internal set
			{
				optionalNonCriticalExtension = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			SharedUtility.IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new SharedUtility.IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TaglateNonCriticalExtension taglateNonCriticalExtension = new TaglateNonCriticalExtension();
				taglateNonCriticalExtension.Decode(frame, cursor, context);
				OptionallateNonCriticalExtension = taglateNonCriticalExtension;
			}
			if (!BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				return;
			}
			TagnonCriticalExtension tagnonCriticalExtension = new TagnonCriticalExtension();
			tagnonCriticalExtension.Decode(frame, cursor, context);
			OptionalnonCriticalExtension = tagnonCriticalExtension;
		}
	}
}
