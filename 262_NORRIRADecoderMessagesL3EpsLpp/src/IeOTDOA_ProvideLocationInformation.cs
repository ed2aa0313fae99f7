using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeOTDOA_ProvideLocationInformation
	{
		private byte ellipsisValue;

		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;

		private IeOTDOA_SignalMeasurementInformation signalMeasurementInformation;

		private IeOTDOA_Error otdoaError;

		private TagExtension extension;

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

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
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

		public IeOTDOA_SignalMeasurementInformation OptionalotdoaSignalMeasurementInformation
		{
			get
			{
				return signalMeasurementInformation;
			}
			internal set
			{
				signalMeasurementInformation = value;
			}
		}

		public IeOTDOA_Error Optionalotdoa_Error
		{
			get
			{
				return otdoaError;
			}
			internal set
			{
				otdoaError = value;
			}
		}

		public TagExtension OptionalExtension
		{
			get
			{
				return extension;
			}
			internal set
			{
				extension = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
			bitmap.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = bitmap;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeOTDOA_SignalMeasurementInformation measurementInformation = new IeOTDOA_SignalMeasurementInformation();
				measurementInformation.Decode(frame, cursor, context);
				OptionalotdoaSignalMeasurementInformation = measurementInformation;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeOTDOA_Error error = new IeOTDOA_Error();
				error.Decode(frame, cursor, context);
				Optionalotdoa_Error = error;
			}
			if (ellipsis == 1)
			{
				TagExtension tagExtension = new TagExtension();
				tagExtension.Decode(frame, cursor, context);
				OptionalExtension = tagExtension;
			}
		}

		public IeOTDOA_ProvideLocationInformation()
		{
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;

			private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;

			private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;

			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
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

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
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

			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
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
				IeAsn1NormallySmallNonNegativeWholeNumber length = new IeAsn1NormallySmallNonNegativeWholeNumber();
				length.Decode(frame, cursor, context);
				BitmapLength = length;
				IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
				bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
				BitmapOfOptionalFlagsExtension = bitmap;
				IeAsn1PerUnknownExtensionAddition addition = new IeAsn1PerUnknownExtensionAddition();
				addition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = addition;
			}

			public TagExtension()
			{
			}
		}
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAcknowledgement
	{
		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;

		private byte ackRequestedValue;

		private IeSequenceNumber ackIndicator;

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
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

		public byte ackRequested
		{
			get
			{
				return ackRequestedValue;
			}
			internal set
			{
				ackRequestedValue = value;
			}
		}

		public IeSequenceNumber OptionalackIndicator
		{
			get
			{
				return ackIndicator;
			}
			internal set
			{
				ackIndicator = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
			bitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = bitmap;
			ackRequested = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeSequenceNumber sequenceNumber = new IeSequenceNumber();
				sequenceNumber.Decode(frame, cursor, context);
				OptionalackIndicator = sequenceNumber;
			}
		}
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeA_GNSS_ProvideCapabilities
	{
		private byte ellipsisValue;

		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;

		private IeGNSS_SupportList gnssSupportList;

		private IeAssistanceDataSupportList assistanceDataSupportList;

		private IeLocationCoordinateTypes locationCoordinateTypes;

		private IeVelocityTypes velocityTypes;

		private TagExtension extension;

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

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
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

		public IeGNSS_SupportList Optionalgnss_SupportList
		{
			get
			{
				return gnssSupportList;
			}
			internal set
			{
				gnssSupportList = value;
			}
		}

		public IeAssistanceDataSupportList OptionalassistanceDataSupportList
		{
			get
			{
				return assistanceDataSupportList;
			}
			internal set
			{
				assistanceDataSupportList = value;
			}
		}

		public IeLocationCoordinateTypes OptionallocationCoordinateTypes
		{
			get
			{
				return locationCoordinateTypes;
			}
			internal set
			{
				locationCoordinateTypes = value;
			}
		}

		public IeVelocityTypes OptionalvelocityTypes
		{
			get
			{
				return velocityTypes;
			}
			internal set
			{
				velocityTypes = value;
			}
		}

		public TagExtension OptionalExtension
		{
			get
			{
				return extension;
			}
			internal set
			{
				extension = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
			bitmap.Decode(frame, cursor, context, 4);
			BitmapOfOptionalFlags = bitmap;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeGNSS_SupportList supportList = new IeGNSS_SupportList();
				supportList.Decode(frame, cursor, context);
				Optionalgnss_SupportList = supportList;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeAssistanceDataSupportList assistanceList = new IeAssistanceDataSupportList();
				assistanceList.Decode(frame, cursor, context);
				OptionalassistanceDataSupportList = assistanceList;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeLocationCoordinateTypes coordinateTypes = new IeLocationCoordinateTypes();
				coordinateTypes.Decode(frame, cursor, context);
				OptionallocationCoordinateTypes = coordinateTypes;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeVelocityTypes velocity = new IeVelocityTypes();
				velocity.Decode(frame, cursor, context);
				OptionalvelocityTypes = velocity;
			}
			if (ellipsis == 1)
			{
				TagExtension tagExtension = new TagExtension();
				tagExtension.Decode(frame, cursor, context);
				OptionalExtension = tagExtension;
			}
		}

		public IeA_GNSS_ProvideCapabilities()
		{
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;

			private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;

			private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;

			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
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

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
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

			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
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
				IeAsn1NormallySmallNonNegativeWholeNumber length = new IeAsn1NormallySmallNonNegativeWholeNumber();
				length.Decode(frame, cursor, context);
				BitmapLength = length;
				IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
				bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
				BitmapOfOptionalFlagsExtension = bitmap;
				IeAsn1PerUnknownExtensionAddition addition = new IeAsn1PerUnknownExtensionAddition();
				addition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = addition;
			}

			public TagExtension()
			{
			}
		}
	}
}
