namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// Represents the OTDOA_ProvideAssistanceData protocol IE.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeOTDOA_ProvideAssistanceData
	{
		/// <summary>
		/// Gets or sets the ellipsis this instance.
		/// </summary>
		/// <value>
		/// The ellipsis this instance.
		/// </value>
		public byte ellipsis { get; internal set; }

		/// <summary>
		/// Gets or sets the Bitmap of Optional Flags (3 bits).
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Gets or sets the Optionalotdoa_ReferenceCellInfo, this class a custom type.
		/// </summary>
		public IeOTDOA_ReferenceCellInfo Optionalotdoa_ReferenceCellInfo { get; internal set; }

		/// <summary>
		/// Gets or sets the Optionalotdoa_NeighbourCellInfo, this class a custom type.
		/// </summary>
		public IeOTDOA_NeighbourCellInfoList Optionalotdoa_NeighbourCellInfo { get; internal set; }

		/// <summary>
		/// Gets or sets the Optionalotdoa_Error, this class a custom type.
		/// </summary>
		public IeOTDOA_Error Optionalotdoa_Error { get; internal set; }

		/// <summary>
		/// Gets or sets the OptionalExtension, this class a custom type.
		/// </summary>
		public IeOTDOA_ProvideAssistanceData.TagExtension OptionalExtension { get; internal set; }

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
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionalotdoa_ReferenceCellInfo = new IeOTDOA_ReferenceCellInfo();
				Optionalotdoa_ReferenceCellInfo.Decode(frame, cursor, context);
				this.Optionalotdoa_ReferenceCellInfo = Optionalotdoa_ReferenceCellInfo;

			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var Optionalotdoa_NeighbourCellInfo = new IeOTDOA_NeighbourCellInfoList();
				Optionalotdoa_NeighbourCellInfo.Decode(frame, cursor, context);
				this.Optionalotdoa_NeighbourCellInfo = Optionalotdoa_NeighbourCellInfo;

			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var Optionalotdoa_Error = new IeOTDOA_Error();
				Optionalotdoa_Error.Decode(frame, cursor, context);
				this.Optionalotdoa_Error = Optionalotdoa_Error;

			}
			if (ellipsis == 1)
			{
				var OptionalExtension = new IeOTDOA_ProvideAssistanceData.TagExtension();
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
