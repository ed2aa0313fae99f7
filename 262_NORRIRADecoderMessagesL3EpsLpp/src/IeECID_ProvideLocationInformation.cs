namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// Represents the ECID_ProvideLocationInformation protocol IE.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeECID_ProvideLocationInformation
	{
		/// <summary>
		/// Gets or sets the ellipsis this instance.
		/// </summary>
		/// <value>
		/// The ellipsis this instance.
		/// </value>
		public byte ellipsis { get; internal set; }

		/// <summary>
		/// Gets or sets the Bitmap of Optional Flags (2 bits).
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Gets or sets the Optionalecid_SignalMeasurementInformation, this class a custom type.
		/// </summary>
		public IeECID_SignalMeasurementInformation Optionalecid_SignalMeasurementInformation { get; internal set; }

		/// <summary>
		/// Gets or sets the Optionalecid_Error, this class a custom type.
		/// </summary>
		public IeECID_Error Optionalecid_Error { get; internal set; }

		/// <summary>
		/// Gets or sets the OptionalExtension, this class a custom type.
		/// </summary>
		public IeECID_ProvideLocationInformation.TagExtension OptionalExtension { get; internal set; }

		/// <summary>
		/// Starts the decoding.
		/// </summary>
		/// <param name="frame">The frame holding the data.</param>
		/// <param name="cursor">The byte and bit being decoded.</param>
		/// <param name="context">The context of the current decoding.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionalecid_SignalMeasurementInformation = new IeECID_SignalMeasurementInformation();
				Optionalecid_SignalMeasurementInformation.Decode(frame, cursor, context);
				this.Optionalecid_SignalMeasurementInformation = Optionalecid_SignalMeasurementInformation;

			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var Optionalecid_Error = new IeECID_Error();
				Optionalecid_Error.Decode(frame, cursor, context);
				this.Optionalecid_Error = Optionalecid_Error;

			}
			if (ellipsis == 1)
			{
				var OptionalExtension = new IeECID_ProvideLocationInformation.TagExtension();
				OptionalExtension.Decode(frame, cursor, context);
				this.OptionalExtension = OptionalExtension;

			}
		}


		/// <summary>
		/// Represents the extension additions of the IE.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{

			/// <summary>
			/// Gets or sets the BitmapLength, this class a custom type.
			/// </summary>
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }

			/// <summary>
			/// Gets or sets the BitmapOfOptionalFlagsExtension, this class a custom type.
			/// </summary>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }

			/// <summary>
			/// Gets or sets the UnknownExtensionAddition, this class a custom type.
			/// </summary>
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

			/// <summary>
			/// Starts the decoding.
			/// </summary>
			/// <param name="frame">The frame holding the data.</param>
			/// <param name="cursor">The byte and bit being decoded.</param>
			/// <param name="context">The context of the current decoding.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				BitmapLength.Decode(frame, cursor, context);
				this.BitmapLength = BitmapLength;
				var BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
				BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (uint)(BitmapLength.Value + 1));
				this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
				var UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				this.UnknownExtensionAddition = UnknownExtensionAddition;
			}

		}


	}


}
