using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGNSS_SignalMeasurementInformation
	{
		private byte ellipsisValue;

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


		private IeMeasurementReferenceTime measurementReferenceTimeValue;

		public IeMeasurementReferenceTime measurementReferenceTime
		{
			get 
			{ 
				return measurementReferenceTimeValue;
			}
			internal set
			{
				measurementReferenceTimeValue = value;
			}
		}


		private IeGNSS_MeasurementList gnssMeasurementListValue;

		public IeGNSS_MeasurementList gnss_MeasurementList
		{
			get 
			{ 
				return gnssMeasurementListValue;
			}
			internal set
			{
				gnssMeasurementListValue = value;
			}
		}


 		private TagExtension optionalExtensionValue;

		public TagExtension OptionalExtension
		{
			get 
			{ 
				return optionalExtensionValue;
			}
			internal set
			{
				optionalExtensionValue = value;
			}
		}


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
ellipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
measurementReferenceTime = new IeMeasurementReferenceTime();
measurementReferenceTime.Decode(frame, cursor, context);
gnss_MeasurementList = new IeGNSS_MeasurementList();
gnss_MeasurementList.Decode(frame, cursor, context);
if (ellipsis == 1) {
TagExtension o = new TagExtension();
o.Decode(frame, cursor, context);
OptionalExtension = o;
}
		}


		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthValue;

			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get 
				{ 
					return bitmapLengthValue;
				}
				internal set
				{
					bitmapLengthValue = value;
				}
			}


			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionValue;

			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get 
				{ 
					return bitmapOfOptionalFlagsExtensionValue;
				}
				internal set
				{
					bitmapOfOptionalFlagsExtensionValue = value;
				}
			}


			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionValue;

			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get 
				{ 
					return unknownExtensionAdditionValue;
				}
				internal set
				{
					unknownExtensionAdditionValue = value;
				}
			}


			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
_BitmapLength.Decode(frame, cursor, context);
BitmapLength = _BitmapLength;
NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
_BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
BitmapOfOptionalFlagsExtension = _BitmapOfOptionalFlagsExtension;
NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
_UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
UnknownExtensionAddition = _UnknownExtensionAddition;
			}
		}


	}// end class
}// end namespace
