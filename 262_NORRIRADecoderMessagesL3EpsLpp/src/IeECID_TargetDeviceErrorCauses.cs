using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeECID_TargetDeviceErrorCauses
	{
		/// <summary>
		/// __UniteInternal INTEGER(0)
		/// </summary>
		private byte ellipsisField;
		public byte ellipsis { get { return ellipsisField; } internal set { ellipsisField = value; } }
		/// <summary>
		/// Bitmapofoptionalflags Asn1OptionalBitmap(Length(3))
		/// </summary>
		private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get { return bitmapOfOptionalFlagsField; } internal set { bitmapOfOptionalFlagsField = value; } }
		/// <summary>
		/// extensionMarker0 BIT STRING(0)
		/// </summary>
		private byte extensionMarker0Field;
		public byte extensionMarker0 { get { return extensionMarker0Field; } internal set { extensionMarker0Field = value; } }
		/// <summary>
		/// Optional + Order + cause INTEGER(0..63)
		/// </summary>
		private byte? causeField;
		public byte? Optionalcause { get { return causeField; } internal set { causeField = value; } }
		/// <summary>
		/// Optional + Order + ExtensionMarker + causeExtension Asn1PerSemiConstrainedWholeNumber(0)
		/// </summary>
		private IeAsn1PerSemiConstrainedWholeNumber causeExtensionField;
		public IeAsn1PerSemiConstrainedWholeNumber OptionalcauseExtension { get { return causeExtensionField; } internal set { causeExtensionField = value; } }
		/// <summary>
		/// Optional + rsrpMeasurementNotPossible Null(0)
		/// </summary>
		private TagrsrpMeasurementNotPossible rsrpMeasurementNotPossibleField;
		public TagrsrpMeasurementNotPossible OptionalrsrpMeasurementNotPossible { get { return rsrpMeasurementNotPossibleField; } internal set { rsrpMeasurementNotPossibleField = value; } }
		/// <summary>
		/// Optional + rsrqMeasurementNotPossible Null(0)
		/// </summary>
		private TagrsrqMeasurementNotPossible rsrqMeasurementNotPossibleField;
		public TagrsrqMeasurementNotPossible OptionalrsrqMeasurementNotPossible { get { return rsrqMeasurementNotPossibleField; } internal set { rsrqMeasurementNotPossibleField = value; } }
		/// <summary>
		/// Optional + ueRxTxMeasurementNotPossible Null(0..7)
		/// </summary>
		private TagueRxTxMeasurementNotPossible ueRxTxMeasurementNotPossibleField;
		public TagueRxTxMeasurementNotPossible OptionalueRxTxMeasurementNotPossible { get { return ueRxTxMeasurementNotPossibleField; } internal set { ueRxTxMeasurementNotPossibleField = value; } }
		/// <summary>
		/// Optional + Extension ECID_TargetDeviceErrorCauses.TagExtension
		/// </summary>
		private TagExtension extensionField;
		public TagExtension OptionalExtension { get { return extensionField; } internal set { extensionField = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ellipsis = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
			// Set Field Bitmap of optional flags

			IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
			// Extension Marker

			this.extensionMarker0 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
			if (this.extensionMarker0 == 0)
			{
				// Set Field cause

				this.Optionalcause = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
			}
			else
			{
				// Set Field causeExtension

				IeAsn1PerSemiConstrainedWholeNumber OptionalcauseExtension = new IeAsn1PerSemiConstrainedWholeNumber();
				OptionalcauseExtension.Decode(frame, cursor, context);
				this.OptionalcauseExtension = OptionalcauseExtension;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// Set Field rsrpMeasurementNotPossible

				TagrsrpMeasurementNotPossible OptionalrsrpMeasurementNotPossible = new TagrsrpMeasurementNotPossible();
				OptionalrsrpMeasurementNotPossible.Decode(frame, cursor, context);
				this.OptionalrsrpMeasurementNotPossible = OptionalrsrpMeasurementNotPossible;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				// Set Field rsrqMeasurementNotPossible

				TagrsrqMeasurementNotPossible OptionalrsrqMeasurementNotPossible = new TagrsrqMeasurementNotPossible();
				OptionalrsrqMeasurementNotPossible.Decode(frame, cursor, context);
				this.OptionalrsrqMeasurementNotPossible = OptionalrsrqMeasurementNotPossible;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				// Set Field ueRxTxMeasurementNotPossible

				TagueRxTxMeasurementNotPossible OptionalueRxTxMeasurementNotPossible = new TagueRxTxMeasurementNotPossible();
				OptionalueRxTxMeasurementNotPossible.Decode(frame, cursor, context);
				this.OptionalueRxTxMeasurementNotPossible = OptionalueRxTxMeasurementNotPossible;
			}
			if (this.ellipsis == 1)
			{
				// Set Field Extension

				TagExtension OptionalExtension = new TagExtension();
				OptionalExtension.Decode(frame, cursor, context);
				this.OptionalExtension = OptionalExtension;
			}
		}

		public IeECID_TargetDeviceErrorCauses()
		{
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagrsrpMeasurementNotPossible
		{

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			public TagrsrpMeasurementNotPossible()
			{
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagrsrqMeasurementNotPossible
		{

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			public TagrsrqMeasurementNotPossible()
			{
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagueRxTxMeasurementNotPossible
		{

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			public TagueRxTxMeasurementNotPossible()
			{
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			/// <summary>
			/// Optional + lengthExtension Asn1NormallySmallNonNegativeWholeNumber(0)
			/// </summary>
			private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get { return bitmapLengthField; } internal set { bitmapLengthField = value; } }
			/// <summary>
			/// Optional + bitmapOfOptionalFlagsExtension Asn1OptionalBitmap(<length> + 1)
			/// </summary>
			private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get { return bitmapOfOptionalFlagsExtensionField; } internal set { bitmapOfOptionalFlagsExtensionField = value; } }
			/// <summary>
			/// Optional + unknownExtensionAddition Asn1PerUnknownExtensionAddition(<length>, <bitfield>, )
			/// </summary>
			private IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get { return unknownExtensionAdditionField; } internal set { unknownExtensionAdditionField = value; } }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Set Field lengthExtension

				IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				BitmapLength.Decode(frame, cursor, context);
				this.BitmapLength = BitmapLength;
				// Set Field bitmapOfOptionalFlagsExtension

				IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
				BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
				this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
				// Set Field unknownExtensionAddition

				IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				this.UnknownExtensionAddition = UnknownExtensionAddition;
			}

			public TagExtension()
			{
			}
		}
	}
}
