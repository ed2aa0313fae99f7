using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

 
namespace NORRIRA.Decoder.Messages.L3EpsLpp 
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeCommonIEsProvideLocationInformation
	{
		private byte ellipsisValue;
		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
		private IeLocationCoordinates locationEstimate;
		private IeVelocity velocityEstimate;
		private IeLocationError locationError;
		private TagExtension extension;
		public byte ellipsis { get { return ellipsisValue; } internal set { ellipsisValue = value; }
 }
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get { return bitmapOfOptionalFlags; } internal set { bitmapOfOptionalFlags = value; }
 }
		public IeLocationCoordinates OptionallocationEstimate { get { return locationEstimate; } internal set { locationEstimate = value; }
 }
		public IeVelocity OptionalvelocityEstimate { get { return velocityEstimate; } internal set { velocityEstimate = value; }
 }
		public IeLocationError OptionallocationError { get { return locationError; } internal set { locationError = value; }
 }
		public TagExtension OptionalExtension { get { return extension; } internal set { extension = value; }
 }
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
			private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
			private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get { return bitmapLength; } internal set { bitmapLength = value; }
 }
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get { return bitmapOfOptionalFlagsExtension; } internal set { bitmapOfOptionalFlagsExtension = value; }
 }
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get { return unknownExtensionAddition; } internal set { unknownExtensionAddition = value; }
 }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber lengthIe = new IeAsn1NormallySmallNonNegativeWholeNumber();
				lengthIe.Decode(frame, cursor, context);
				BitmapLength = lengthIe;
				IeAsn1OptionalBitmap bitmapIe = new IeAsn1OptionalBitmap();
				bitmapIe.Decode(frame, cursor, context, BitmapLength.Value + 1);
				BitmapOfOptionalFlagsExtension = bitmapIe;
				IeAsn1PerUnknownExtensionAddition additionIe = new IeAsn1PerUnknownExtensionAddition();
				additionIe.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = additionIe;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IeAsn1OptionalBitmap bitmapIe = new IeAsn1OptionalBitmap();
			bitmapIe.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = bitmapIe;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeLocationCoordinates locationIe = new IeLocationCoordinates();
				locationIe.Decode(frame, cursor, context);
				OptionallocationEstimate = locationIe;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeVelocity velocityIe = new IeVelocity();
				velocityIe.Decode(frame, cursor, context);
				OptionalvelocityEstimate = velocityIe;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeLocationError errorIe = new IeLocationError();
				errorIe.Decode(frame, cursor, context);
				OptionallocationError = errorIe;
			}
			if (ellipsis == 1)
			{
				TagExtension extensionIe = new TagExtension();
				extensionIe.Decode(frame, cursor, context);
				OptionalExtension = extensionIe;
			}
		}
	}
}
