/*
 * Decodes a PDCP configuration record from a bit stream in ASN.1 PER style, reading fields one
 * after another through a single Cursor that every nested Decode call shares. IePDCP_Config.Decode
 * reads an extension marker bit, a three-flag presence bitmap, the flagged optional fields, and a
 * one-bit choice that picks either an empty branch or the nested Tagrohc block. It then reads a
 * trailing extension block when the marker bit was 1. The nested classes follow the same pattern
 * of marker, presence bitmap, fields and extension. Because all readers share the cursor, the
 * calls must stay in the order shown; moving any one of them shifts every later field. Optional
 * members that are absent stay null.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Holds the decoded values behind public getters and internal setters. Decode only assigns
    /// members whose data is present, so calling it twice on one instance can leave values from the
    /// first call in place.
    /// </summary>
    [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePDCP_Config
	{
		/// <summary>
		/// Extension marker, read as a single bit, so it is 0 or 1. Decode reads the trailing
		/// extension only when it is 1.
		/// </summary>
		private byte _ellipsis;
		/// <summary>
		/// Presence flags read right after the marker. Flag 0 gates the discard timer, flag 1 the
		/// status-report bit and flag 2 the SN-size bit.
		/// </summary>
		private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
		private TagdiscardTimer _optionaldiscardTimer;
		/// <summary>
		/// A nullable byte so that null (flag clear, nothing read) is distinct from a decoded 0.
		/// </summary>
		private byte? _optionalstatusReportRequired = null;
		private byte? _optionalpdcp_SN_Size = null;
		/// <summary>
		/// One-bit choice index. 0 selects notUsed and 1 selects rohc, and only the chosen branch's
		/// member is assigned.
		/// </summary>
		private byte __choice_2;
		private TagnotUsed _optionalnotUsed;
		private Tagrohc _optionalrohc;
		private TagExtension _optionalExtension;
		public byte ellipsis
		{
			get
			{
				return this._ellipsis;
			}
			internal set
			{
 				this._ellipsis = value;
			}
		}
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return this._bitmapOfOptionalFlags;
			}
			internal set
			{
				this._bitmapOfOptionalFlags = value;
			}
		}
		public TagdiscardTimer OptionaldiscardTimer
		{
			get
			{
				return this._optionaldiscardTimer;
			}
			internal set
			{
				this._optionaldiscardTimer = value;
			}
		}
		public byte? OptionalstatusReportRequired
		{
			get
			{
				return this._optionalstatusReportRequired;
			}
			internal set
			{
				this._optionalstatusReportRequired = value;
			}
		}
		public byte? Optionalpdcp_SN_Size
		{
			get
			{
				return this._optionalpdcp_SN_Size;
			}
			internal set
			{
				this._optionalpdcp_SN_Size = value;
			}
		}
		public byte _choice_2
		{
			get
			{
				return this.__choice_2;
			}
			internal set
			{
				this.__choice_2 = value;
			}
		}
			public TagnotUsed OptionalnotUsed
			{
				get
				{
					return this._optionalnotUsed;
				}
				internal set
				{
					this._optionalnotUsed = value;
				}
			}
			public Tagrohc Optionalrohc
			{
				get
				{
					return this._optionalrohc;
				}
				internal set
				{
					this._optionalrohc = value;
				}
			}
		public TagExtension OptionalExtension
		{
			get
			{
				return this._optionalExtension;
			}
			internal set
			{
				this._optionalExtension = value;
			}
		}
		/// <summary>
		/// Reads the whole record starting at the cursor's current position. Each step reads from
		/// where the previous one stopped, so the caller must place the cursor at the record's
		/// first bit.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The marker bit is read first but acted on only at the end, because the extension
			// follows all the root fields in the stream.
			this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// The count 3 must equal the number of optional root fields tested below. Any other
			// count misaligns every later read.
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			// Flags are tested in bitmap order and each present field is read at once. For
			// example, flags 1,0,1 read the 3-bit timer, skip the status bit and then read the
			// SN-size bit.
			if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
			{
				TagdiscardTimer OptionaldiscardTimer = new TagdiscardTimer();
				OptionaldiscardTimer.Decode(frame, cursor, context);
				this.OptionaldiscardTimer = OptionaldiscardTimer;
			}
			if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))
			{
				this.OptionalstatusReportRequired = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
			if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)))
			{
				this.Optionalpdcp_SN_Size = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
			{
				// A one-bit index can only be 0 or 1, so the two cases below cover every value and
				// the switch has no default.
				this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (this._choice_2)
				{
					case 0:
						// The notUsed branch consumes no bits, so the next read is either the
						// extension or nothing.
						TagnotUsed OptionalnotUsed = new TagnotUsed();
						OptionalnotUsed.Decode(frame, cursor, context);
						this.OptionalnotUsed = OptionalnotUsed;
                        break;

					case 1:
						Tagrohc Optionalrohc = new Tagrohc();
						Optionalrohc.Decode(frame, cursor, context);
						this.Optionalrohc = Optionalrohc;
                        break;

				}
			}
			// Uses the marker read at the top. When it is 0, decoding ends here and
			// OptionalExtension stays null.
			if ((ellipsis == 1))
			{
				TagExtension OptionalExtension = new TagExtension();
				OptionalExtension.Decode(frame, cursor, context);
				this.OptionalExtension = OptionalExtension;
			}
		}
		public IePDCP_Config()
		{
		}
        /// <summary>
        /// Wraps a single 3-bit field, so discardTimer holds the raw value 0 to 7 with no mapping
        /// applied.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagdiscardTimer
		{
			private byte _discardTimer;
			public byte discardTimer
			{
				get
				{
					return this._discardTimer;
				}
				internal set
				{
					this._discardTimer = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.discardTimer = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
			public TagdiscardTimer()
			{
			}
		}
        /// <summary>
        /// Empty choice branch. Decode reads nothing and leaves the cursor unchanged, and a
        /// non-null OptionalnotUsed only records that branch 0 was taken.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnotUsed
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
			public TagnotUsed()
			{
			}
		}
        /// <summary>
        /// Choice branch 1: its own marker bit, a one-flag bitmap for maxCID, nine single-bit
        /// profile fields and an optional extension, all read in that order.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagrohc
		{
			private byte _ellipsis2;
			private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsrohc;
			/// <summary>
			/// Null when flag 0 is clear; otherwise a value from 1 to 16384.
			/// </summary>
			private ushort? _optionalmaxCID = null;
			/// <summary>
			/// Each profile field is a single bit, 0 or 1. All nine are always present and are read
			/// in declaration order.
			/// </summary>
			private byte _profile0x0001;
			private byte _profile0x0002;
			private byte _profile0x0003;
			private byte _profile0x0004;
			private byte _profile0x0006;
			private byte _profile0x0101;
			private byte _profile0x0102;
			private byte _profile0x0103;
			private byte _profile0x0104;
			private TagExtension2 _optionalExtension2;
			public byte ellipsis2
			{
				get
				{
					return this._ellipsis2;
				}
				internal set
				{
					this._ellipsis2 = value;
				}
			}
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsrohc
			{
				get
				{
					return this._bitmapOfOptionalFlagsrohc;
				}
				internal set
				{
					this._bitmapOfOptionalFlagsrohc = value;
				}
			}
			public ushort? OptionalmaxCID
			{
				get
				{
					return this._optionalmaxCID;
				}
				internal set
				{
					this._optionalmaxCID = value;
				}
			}
			public byte profile0x0001
			{
				get
				{
					return this._profile0x0001;
				}
				internal set
				{
					this._profile0x0001 = value;
				}
			}
			public byte profile0x0002
			{
				get
				{
					return this._profile0x0002;
				}
				internal set
				{
					this._profile0x0002 = value;
				}
			}
			public byte profile0x0003
			{
				get
				{
					return this._profile0x0003;
				}
				internal set
				{
					this._profile0x0003 = value;
				}
			}
			public byte profile0x0004
			{
				get
				{
					return this._profile0x0004;
				}
				internal set
				{
					this._profile0x0004 = value;
				}
			}
			public byte profile0x0006
			{
				get
				{
					return this._profile0x0006;
				}
				internal set
				{
					this._profile0x0006 = value;
				}
			}
			public byte profile0x0101
			{
				get
				{
					return this._profile0x0101;
				}
				internal set
				{
					this._profile0x0101 = value;
				}
			}
			public byte profile0x0102
			{
				get
				{
					return this._profile0x0102;
				}
				internal set
				{
					this._profile0x0102 = value;
				}
			}
			public byte profile0x0103
			{
				get
				{
					return this._profile0x0103;
				}
				internal set
				{
					this._profile0x0103 = value;
				}
			}
			public byte profile0x0104
			{
				get
				{
					return this._profile0x0104;
				}
				internal set
				{
					this._profile0x0104 = value;
				}
			}
			public TagExtension2 OptionalExtension2
			{
				get
				{
					return this._optionalExtension2;
				}
				internal set
				{
					this._optionalExtension2 = value;
				}
			}
			/// <summary>
			/// Reads the block in fixed order. Unlike the optional maxCID, the profile bits are
			/// read regardless of any flag.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.ellipsis2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				IeAsn1OptionalBitmap bitmapOfOptionalFlagsrohc = new IeAsn1OptionalBitmap();
				// This block has only one optional field, so the bitmap is one bit wide.
				bitmapOfOptionalFlagsrohc.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlagsrohc = bitmapOfOptionalFlagsrohc;
				if ((this.BitmapOfOptionalFlagsrohc.BitFlagIsValidAndEnabled(0)))
				{
					// Adds one to the raw 14-bit value, so raw 0 gives 1 and raw 16383 gives
					// 16384. The addition is done as int and then narrowed, and 16384 fits in a
					// ushort.
					this.OptionalmaxCID = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14) + 1);
				}
				// The nine reads are positional, so swapping any two lines silently swaps their
				// values.
				this.profile0x0001 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.profile0x0002 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.profile0x0003 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.profile0x0004 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.profile0x0006 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.profile0x0101 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.profile0x0102 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.profile0x0103 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.profile0x0104 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				// Tests ellipsis2, the marker read at the start of this block, not the outer
				// record's marker.
				if ((ellipsis2 == 1))
				{
					TagExtension2 OptionalExtension2 = new TagExtension2();
					OptionalExtension2.Decode(frame, cursor, context);
					this.OptionalExtension2 = OptionalExtension2;
				}
			}
			public Tagrohc()
			{
			}
            /// <summary>
            /// Extension of the rohc block that has no known additions. Its bitmap is
            /// length-prefixed, and every flag in it goes to the unknown-addition decoder.
            /// </summary>
            [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagExtension2
			{
				private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
				private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
				private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
				public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
				{
					get
					{
						return this._bitmapLength;
					}
					internal set
					{
						this._bitmapLength = value;
					}
				}
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
				{
					get
					{
						return this._bitmapOfOptionalFlagsExtension;
					}
					internal set
					{
						this._bitmapOfOptionalFlagsExtension = value;
					}
				}
				public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
				{
					get
					{
						return this._unknownExtensionAddition;
					}
					internal set
					{
						this._unknownExtensionAddition = value;
					}
				}
				/// <summary>
				/// Reads the bitmap length, then a bitmap of that size, then hands the flags on.
				/// The length must be decoded first because it sizes the bitmap.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
					bitmapLength.Decode(frame, cursor, context);
					this.BitmapLength = bitmapLength;
					{
						IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
						// Bitmap width is the decoded value plus one, so a value of 0 gives one
						// flag and a value of 2 gives three.
						bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
						this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
						IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
						// Start index 0 passes every flag in the bitmap to the unknown-addition
						// decoder.
						UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
						this.UnknownExtensionAddition = UnknownExtensionAddition;
					}
				}
				public TagExtension2()
				{
				}
			}
		}
        /// <summary>
        /// Extension of the outer record. A length-prefixed bitmap's first two flags select two
        /// known version blocks, and any later flags go to the unknown-addition decoder.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
			private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
			private TagVersionBlock21 _optionalVersionBlock21;
			private TagVersionBlock22 _optionalVersionBlock22;
			private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return this._bitmapLength;
				}
				internal set
				{
					this._bitmapLength = value;
				}
			}
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return this._bitmapOfOptionalFlagsExtension;
				}
				internal set
				{
					this._bitmapOfOptionalFlagsExtension = value;
				}
			}
			public TagVersionBlock21 OptionalVersionBlock21
			{
				get
				{
					return this._optionalVersionBlock21;
				}
				internal set
				{
					this._optionalVersionBlock21 = value;
				}
			}
			public TagVersionBlock22 OptionalVersionBlock22
			{
				get
				{
					return this._optionalVersionBlock22;
				}
				internal set
				{
					this._optionalVersionBlock22 = value;
				}
			}
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return this._unknownExtensionAddition;
				}
				internal set
				{
					this._unknownExtensionAddition = value;
				}
			}
			/// <summary>
			/// Decodes length, bitmap, known blocks and unknown additions in that order. The known
			/// blocks' bits precede any unknown additions in the stream.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				bitmapLength.Decode(frame, cursor, context);
				this.BitmapLength = bitmapLength;
				{
					IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
					// Value plus one flags. For example, a value of 1 gives exactly the two known
					// flags, and larger values leave extra flags from index 2 on.
					bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
					this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
					// Flag 0 is checked before flag 1 because the second block's bits follow the
					// first block's.
					if ((this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0)))
					{
						TagVersionBlock21 OptionalVersionBlock21 = new TagVersionBlock21();
						OptionalVersionBlock21.Decode(frame, cursor, context);
						this.OptionalVersionBlock21 = OptionalVersionBlock21;
					}
					if ((this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1)))
					{
						TagVersionBlock22 OptionalVersionBlock22 = new TagVersionBlock22();
						OptionalVersionBlock22.Decode(frame, cursor, context);
						this.OptionalVersionBlock22 = OptionalVersionBlock22;
					}
					IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
					// Index 2 skips the two flags already handled, so only flags beyond the known
					// blocks are processed there.
					UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 2);
					this.UnknownExtensionAddition = UnknownExtensionAddition;
				}
			}
			public TagExtension()
			{
			}
            /// <summary>
            /// Length-prefixed block. A length in octets is read first, and the contents are then
            /// decoded under a bit limit derived from it.
            /// </summary>
            [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVersionBlock21
			{
				private IeAsn1PerSemiConstrainedWholeNumber _extensionFieldLength0;
				private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
				private IeDummyIE _optionalrn_IntegrityProtection_r10;
				public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
				{
					get
					{
						return this._extensionFieldLength0;
					}
					internal set
					{
						this._extensionFieldLength0 = value;
					}
				}
				public IeAsn1OptionalBitmap BitmapOfOptionalFlags
				{
					get
					{
						return this._bitmapOfOptionalFlags;
					}
					internal set
					{
						this._bitmapOfOptionalFlags = value;
					}
				}
				public IeDummyIE Optionalrn_IntegrityProtection_r10
				{
					get
					{
						return this._optionalrn_IntegrityProtection_r10;
					}
					internal set
					{
						this._optionalrn_IntegrityProtection_r10 = value;
					}
				}
				/// <summary>
				/// The length is decoded before the limit is pushed, so the length field itself is
				/// not counted inside the limit.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
					extensionFieldLength0.Decode(frame, cursor, context);
					this.ExtensionFieldLength0 = extensionFieldLength0;
					// The limit is 8 bits per octet; for example, a length of 2 sets a 16-bit
					// limit.
					cursor.PushBitLimit(8 * this.ExtensionFieldLength0.value);
					try
					{
						IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
						bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
						this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
						if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
						{
							IeDummyIE Optionalrn_IntegrityProtection_r10 = new IeDummyIE();
							Optionalrn_IntegrityProtection_r10.Decode(frame, cursor, context);
							this.Optionalrn_IntegrityProtection_r10 = Optionalrn_IntegrityProtection_r10;
						}
					}
					finally
					{
						// Runs in finally so the limit is popped even if a nested decode throws.
						// This keeps pushes and pops paired on the shared cursor, so outer
						// decoding does not continue under this block's limit.
						cursor.PopBitLimit();
					}
				}
				public TagVersionBlock21()
				{
				}
			}
            /// <summary>
            /// Same layout as TagVersionBlock21, reading its own length, a one-flag bitmap and its
            /// single optional member.
            /// </summary>
            [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVersionBlock22
			{
				private IeAsn1PerSemiConstrainedWholeNumber _extensionFieldLength1;
				private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
				private IeDummyIE _optionalpdcp_SN_Size_v1130;
				public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1
				{
					get
					{
						return this._extensionFieldLength1;
					}
					internal set
					{
						this._extensionFieldLength1 = value;
					}
				}
				public IeAsn1OptionalBitmap BitmapOfOptionalFlags
				{
					get
					{
						return this._bitmapOfOptionalFlags;
					}
					internal set
					{
						this._bitmapOfOptionalFlags = value;
					}
				}
				public IeDummyIE Optionalpdcp_SN_Size_v1130
				{
					get
					{
						return this._optionalpdcp_SN_Size_v1130;
					}
					internal set
					{
						this._optionalpdcp_SN_Size_v1130 = value;
					}
				}
				/// <summary>
				/// Mirrors TagVersionBlock21.Decode: length, pushed limit, bitmap, optional field,
				/// then a pop in finally.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength1 = new IeAsn1PerSemiConstrainedWholeNumber();
					extensionFieldLength1.Decode(frame, cursor, context);
					this.ExtensionFieldLength1 = extensionFieldLength1;
					// Same 8-bits-per-octet rule; a length of 0 gives a limit of 0 bits.
					cursor.PushBitLimit(8 * this.ExtensionFieldLength1.value);
					try
					{
						IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
						bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
						this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
						if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
						{
							IeDummyIE Optionalpdcp_SN_Size_v1130 = new IeDummyIE();
							Optionalpdcp_SN_Size_v1130.Decode(frame, cursor, context);
							this.Optionalpdcp_SN_Size_v1130 = Optionalpdcp_SN_Size_v1130;
						}
					}
					finally
					{
						// Paired with the push above, and it must run on every exit path for the
						// same reason as in TagVersionBlock21.
						cursor.PopBitLimit();
					}
				}
				public TagVersionBlock22()
				{
				}
			}
		}
	}
}
