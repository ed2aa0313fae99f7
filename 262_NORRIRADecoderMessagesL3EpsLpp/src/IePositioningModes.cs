using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3EpsLpp;


namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	/// <summary>
	/// IePositioningModes class contains the properties and methods specific
	/// for IePositioningModes type.
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IePositioningModes
	{
		byte ellipsis_ = 0;
		/// <summary>
		/// Gets and sets the ellipsis.
		/// </summary>
		public byte ellipsis
		{
			get { return this.ellipsis_; }
			internal set { this.ellipsis_ = value; }
		}
		Byte posModesNumberOfBits_ = 0;
		/// <summary>
		/// Gets and sets the posModesNumberOfBits.
		/// </summary>
		public Byte posModesNumberOfBits
		{
			get { return this.posModesNumberOfBits_; }
			internal set { this.posModesNumberOfBits_ = value; }
		}
		Byte? OptionalposModes_standalone_ = null;
		/// <summary>
		/// Gets and sets the OptionalposModes_standalone.
		/// </summary>
		public Byte? OptionalposModes_standalone
		{
			get { return this.OptionalposModes_standalone_; }
			internal set { this.OptionalposModes_standalone_ = value; }
		}
		Byte? OptionalposModes_ue_based_ = null;
		/// <summary>
		/// Gets and sets the OptionalposModes_ue_based.
		/// </summary>
		public Byte? OptionalposModes_ue_based
		{
			get { return this.OptionalposModes_ue_based_; }
			internal set { this.OptionalposModes_ue_based_ = value; }
		}
		Byte? OptionalposModes_ue_assisted_ = null;
		/// <summary>
		/// Gets and sets the OptionalposModes_ue_assisted.
		/// </summary>
		public Byte? OptionalposModes_ue_assisted
		{
			get { return this.OptionalposModes_ue_assisted_; }
			internal set { this.OptionalposModes_ue_assisted_ = value; }
		}
		Byte? OptionalposModes_NoName3_ = null;
		/// <summary>
		/// Gets and sets the OptionalposModes_NoName3.
		/// </summary>
		public Byte? OptionalposModes_NoName3
		{
			get { return this.OptionalposModes_NoName3_; }
			internal set { this.OptionalposModes_NoName3_ = value; }
		}
		Byte? OptionalposModes_NoName4_ = null;
		/// <summary>
		/// Gets and sets the OptionalposModes_NoName4.
		/// </summary>
		public Byte? OptionalposModes_NoName4
		{
			get { return this.OptionalposModes_NoName4_; }
			internal set { this.OptionalposModes_NoName4_ = value; }
		}
		Byte? OptionalposModes_NoName5_ = null;
		/// <summary>
		/// Gets and sets the OptionalposModes_NoName5.
		/// </summary>
		public Byte? OptionalposModes_NoName5
		{
			get { return this.OptionalposModes_NoName5_; }
			internal set { this.OptionalposModes_NoName5_ = value; }
		}
		Byte? OptionalposModes_NoName6_ = null;
		/// <summary>
		/// Gets and sets the OptionalposModes_NoName6.
		/// </summary>
		public Byte? OptionalposModes_NoName6
		{
			get { return this.OptionalposModes_NoName6_; }
			internal set { this.OptionalposModes_NoName6_ = value; }
		}
		Byte? OptionalposModes_NoName7_ = null;
		/// <summary>
		/// Gets and sets the OptionalposModes_NoName7.
		/// </summary>
		public Byte? OptionalposModes_NoName7
		{
			get { return this.OptionalposModes_NoName7_; }
			internal set { this.OptionalposModes_NoName7_ = value; }
		}
		IePositioningModes.TagExtension OptionalExtension_ = default(NORRIRA.Decoder.Messages.L3EpsLpp.IePositioningModes.TagExtension);
		/// <summary>
		/// Gets and sets the OptionalExtension.
		/// </summary>
		public IePositioningModes.TagExtension OptionalExtension
		{
			get { return this.OptionalExtension_; }
			internal set { this.OptionalExtension_ = value; }
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ellipsis_ = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.posModesNumberOfBits_ = (Byte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			cursor.PushBitLimit((int)this.posModesNumberOfBits_);
			try
			{
				if (cursor.BitsLeft > 0)
				{
					this.OptionalposModes_standalone_ = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
				{
					this.OptionalposModes_ue_based_ = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
				{
					this.OptionalposModes_ue_assisted_ = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
				{
					this.OptionalposModes_NoName3_ = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
				{
					this.OptionalposModes_NoName4_ = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
				{
					this.OptionalposModes_NoName5_ = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
				{
					this.OptionalposModes_NoName6_ = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
				{
					this.OptionalposModes_NoName7_ = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
			if (this.ellipsis_ != 1)
			{
				return;
			}
			{
				NORRIRA.Decoder.Messages.L3EpsLpp.IePositioningModes.TagExtension csI6 = new IePositioningModes.TagExtension();
				csI6.Decode(frame, cursor, context);
				this.OptionalExtension_ = csI6;
			}
		}


		/// <summary>
		/// IePositioningModes class contains the properties and methods specific
		/// for IePositioningModes.TagExtension type.
		/// </summary>
	    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagExtension
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength_ = default(NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber);
			/// <summary>
			/// Gets and sets the BitmapLength.
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get { return this.BitmapLength_; }
				internal set { this.BitmapLength_ = value; }
			}
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension_ = default(NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap);
			/// <summary>
			/// Gets and sets the BitmapOfOptionalFlagsExtension.
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get { return this.BitmapOfOptionalFlagsExtension_; }
				internal set { this.BitmapOfOptionalFlagsExtension_ = value; }
			}
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition_ = default(NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition);
			/// <summary>
			/// Gets and sets the UnknownExtensionAddition.
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get { return this.UnknownExtensionAddition_; }
				internal set { this.UnknownExtensionAddition_ = value; }
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.BitmapLength_ = new IeAsn1NormallySmallNonNegativeWholeNumber();
				this.BitmapLength_.Decode(frame, cursor, context);
				this.BitmapOfOptionalFlagsExtension_ = new IeAsn1OptionalBitmap();
				this.BitmapOfOptionalFlagsExtension_.Decode(frame, cursor, context, this.BitmapLength_.Value + 1);
				this.UnknownExtensionAddition_ = new IeAsn1PerUnknownExtensionAddition();
				this.UnknownExtensionAddition_.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension_, 0);
			}

			/// <summary>
			/// Constructor to init the type.
			/// </summary>
			public TagExtension()
			{
			}
		}
	}
}
