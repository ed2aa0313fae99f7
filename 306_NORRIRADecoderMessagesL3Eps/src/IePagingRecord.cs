using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePagingRecord
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;

			private SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;

			private SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;

			public SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return bitmapLength;
				}
				internal set
				{
					bitmapLength = value;
				}
			}

			public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return bitmapOfOptionalFlagsExtension;
				}
				internal set
				{
					bitmapOfOptionalFlagsExtension = value;
				}
			}

			public SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return unknownExtensionAddition;
				}
				internal set
				{
					unknownExtensionAddition = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber ieAsn1NormallySmallNonNegativeWholeNumber = new SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
				ieAsn1NormallySmallNonNegativeWholeNumber.Decode(frame, cursor, context);
				BitmapLength = ieAsn1NormallySmallNonNegativeWholeNumber;
				SharedUtility.IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new SharedUtility.IeAsn1OptionalBitmap();
				ieAsn1OptionalBitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
				BitmapOfOptionalFlagsExtension = ieAsn1OptionalBitmap;
				SharedUtility.IeAsn1PerUnknownExtensionAddition ieAsn1PerUnknownExtensionAddition = new SharedUtility.IeAsn1PerUnknownExtensionAddition();
				ieAsn1PerUnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = ieAsn1PerUnknownExtensionAddition;
			}

			public TagExtension()
			{
			}
		}

		private byte ellipsisValue;

		private IePagingUE_Identity ueIdentity;

		private byte cnDomain;

		private TagExtension optionalExtension;

		public byte ellipsis
		{
			get
			{
				return ellipsisValue;
			}
			internal set
			{
				ellipsisValue = value;
			}
		}

		public IePagingUE_Identity ue_Identity
		{
			get
			{
				return ueIdentity;
			}
			internal set
			{
				ueIdentity = value;
			}
		}

		public byte cn_Domain
		{
			get
			{
				return cnDomain;
			}
			internal set
			{
				cnDomain = value;
			}
		}

		public TagExtension OptionalExtension
		{
			get
			{
				return optionalExtension;
			}
			internal set
			{
				optionalExtension = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IePagingUE_Identity ieL3EpsPagingUE_Identity = new IePagingUE_Identity();
			ieL3EpsPagingUE_Identity.Decode(frame, cursor, context);
			ue_Identity = ieL3EpsPagingUE_Identity;
			cn_Domain = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (ellipsis != 1)
			{
				return;
			}
			TagExtension tagExtension = new TagExtension();
			tagExtension.Decode(frame, cursor, context);
			OptionalExtension = tagExtension;
		}
	}
}
