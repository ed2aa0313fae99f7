namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// Represents the A_GNSS_RequestCapabilities protocol IE.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeA_GNSS_RequestCapabilities
	{
		/// <summary>
		/// Gets or sets the ellipsis this instance.
		/// </summary>
		/// <value>
		/// The ellipsis this instance.
		/// </value>
		public byte ellipsis { get; internal set; }

		/// <summary>
		/// Gets or sets the gnss_SupportListReq this instance.
		/// </summary>
		/// <value>
		/// The gnss_SupportListReq this instance.
		/// </value>

		public byte gnss_SupportListReq { get; internal set; }

		/// <summary>
		/// Gets or sets the assistanceDataSupportListReq this instance.
		/// </summary>
		/// <value>
		/// The assistanceDataSupportListReq this instance.
		/// </value>

		public byte assistanceDataSupportListReq { get; internal set; }

		/// <summary>
		/// Gets or sets the locationVelocityTypesReq this instance.
		/// </summary>
		/// <value>
		/// The locationVelocityTypesReq this instance.
		/// </value>

		public byte locationVelocityTypesReq { get; internal set; }


		/// <summary>
		/// Gets or sets the OptionalExtension, this class a custom type.
		/// </summary>
		public IeA_GNSS_RequestCapabilities.TagExtension OptionalExtension { get; internal set; }

		/// <summary>
		/// Starts the decoding.
		/// </summary>
		/// <param name="frame">The frame holding the data.</param>
		/// <param name="cursor">The byte and bit being decoded.</param>
		/// <param name="context">The context of the current decoding.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			gnss_SupportListReq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			assistanceDataSupportListReq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			locationVelocityTypesReq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (ellipsis == 1)
			{
				var OptionalExtension = new IeA_GNSS_RequestCapabilities.TagExtension();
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
