using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeVerticalAccuracy
	{
		private byte _ellipsis;
		
		private byte _accuracy;
		
		private byte _confidence;
		
		private IeVerticalAccuracy.TagExtension _optionalExtension;
		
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
		
		public byte accuracy
		{
			get
			{
				return _accuracy;
			}
			internal set
			{
				_accuracy = value;
			}
		}
		
		public byte confidence
		{
			get
			{
				return _confidence;
			}
			internal set
			{
				_confidence = value;
			}
		}
		
		public IeVerticalAccuracy.TagExtension OptionalExtension
		{
			get
			{
				return _optionalExtension;
			}
			internal set
			{
				_optionalExtension = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Ellipsis flag
			ellipsis = (byte) frame.Data.ToUInt32BigEndian(cursor, 1);
			// accuracy
			accuracy = (byte) frame.Data.ToUInt32BigEndian(cursor, 7);
			// confidence
			confidence = (byte) frame.Data.ToUInt32BigEndian(cursor, 7);
			if (ellipsis == 1) {
				IeVerticalAccuracy.TagExtension extension = new IeVerticalAccuracy.TagExtension();
				extension.Decode(frame, cursor, context);
				OptionalExtension = extension;
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
			
			private IeAsn1OptionalBitmap _optionalBitmap;
			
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
					return _optionalBitmap;
				}
				internal set
				{
					_optionalBitmap = value;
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
				IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				bitmapLength.Decode(frame, cursor, context);
				BitmapLength = bitmapLength;
				IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
				optionalBitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
				BitmapOfOptionalFlagsExtension = optionalBitmap;
				IeAsn1PerUnknownExtensionAddition unknown = new IeAsn1PerUnknownExtensionAddition();
				unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = unknown;
			}
		}
	}
}
