using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQoS
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;

			private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;

			private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;

			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return _bitmapLength;
				}
				internal set
				{
					_bitmapLength = value;
				}
			}

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return _bitmapOfOptionalFlagsExtension;
				}
				internal set
				{
					_bitmapOfOptionalFlagsExtension = value;
				}
			}

			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return _unknownExtensionAddition;
				}
				internal set
				{
					_unknownExtensionAddition = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber ieAsn1NormallySmallNonNegativeWholeNumber = new IeAsn1NormallySmallNonNegativeWholeNumber();
				ieAsn1NormallySmallNonNegativeWholeNumber.Decode(frame, cursor, context);
				BitmapLength = ieAsn1NormallySmallNonNegativeWholeNumber;
				IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
				ieAsn1OptionalBitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
				BitmapOfOptionalFlagsExtension = ieAsn1OptionalBitmap;
				IeAsn1PerUnknownExtensionAddition ieAsn1PerUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				ieAsn1PerUnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = ieAsn1PerUnknownExtensionAddition;
			}
		}

		private byte _ellipsis;

		private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;

		private IeHorizontalAccuracy _horizontalAccuracy;

		private byte _verticalCoordinateRequest;

		private IeVerticalAccuracy _verticalAccuracy;

		private IeResponseTime _responseTime;

		private byte _velocityRequest;

		private TagExtension _extension;

		public byte ellipsis
		{
			get
			{
				return _ellipsis;
			}
			internal set
			{
				_ellipsis = value;
			}
		}

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return _bitmapOfOptionalFlags;
			}
			internal set
			{
				_bitmapOfOptionalFlags = value;
			}
		}

		public IeHorizontalAccuracy OptionalhorizontalAccuracy
		{
			get
			{
				return _horizontalAccuracy;
			}
			internal set
			{
				_horizontalAccuracy = value;
			}
		}

		public byte verticalCoordinateRequest
		{
			get
			{
				return _verticalCoordinateRequest;
			}
			internal set
			{
				_verticalCoordinateRequest = value;
			}
		}

		public IeVerticalAccuracy OptionalverticalAccuracy
		{
			get
			{
				return _verticalAccuracy;
			}
			internal set
			{
				_verticalAccuracy = value;
			}
		}

		public IeResponseTime OptionalresponseTime
		{
			get
			{
				return _responseTime;
			}
			internal set
			{
				_responseTime = value;
			}
		}

		public byte velocityRequest
		{
			get
			{
				return _velocityRequest;
			}
			internal set
			{
				_velocityRequest = value;
			}
		}

		public TagExtension OptionalExtension
		{
			get
			{
				return _extension;
			}
			internal set
			{
				_extension = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeHorizontalAccuracy ieHorizontalAccuracy = new IeHorizontalAccuracy();
				ieHorizontalAccuracy.Decode(frame, cursor, context);
				OptionalhorizontalAccuracy = ieHorizontalAccuracy;
			}
			verticalCoordinateRequest = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeVerticalAccuracy ieVerticalAccuracy = new IeVerticalAccuracy();
				ieVerticalAccuracy.Decode(frame, cursor, context);
				OptionalverticalAccuracy = ieVerticalAccuracy;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeResponseTime ieResponseTime = new IeResponseTime();
				ieResponseTime.Decode(frame, cursor, context);
				OptionalresponseTime = ieResponseTime;
			}
			velocityRequest = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (ellipsis == 1)
			{
				TagExtension tagExtension = new TagExtension();
				tagExtension.Decode(frame, cursor, context);
				OptionalExtension = tagExtension;
			}
		}
	}
}
