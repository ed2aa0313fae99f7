/*
 * Decodes a measurement reference time element from an ASN.1 PER bit stream into a tree of nested
 * objects, one class per sequence or choice. Every Decode method reads from the same DataFrame
 * through the one Cursor passed down by its caller, so fields are consumed strictly in call order.
 * Each nested Decode leaves the cursor just past its own bits for the next read. Three kinds of
 * leading values steer decoding: an extension bit, where 1 means an extension block is decoded
 * last; an optional-flag bitmap read up front, whose flags gate the optional fields in order; and
 * choice indexes that pick which alternative is decoded. Properties have internal setters, so only
 * code in this assembly fills the tree.
 */
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	/// <summary>
	/// Top-level sequence. Decode reads, in order: the extension bit, a 3-flag optional bitmap,
	/// gnss_TOD_msec, the two optional numeric fields, the mandatory gnss_TimeID, the optional
	/// network time, and the extension block if the extension bit was 1. Optional members whose
	/// flag is clear stay null.
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMeasurementReferenceTime
	{
		
		private byte inital_Value;
		/// <summary>
		/// Holds the single leading extension bit, so it is 0 or 1. Decode treats only 1 as meaning
		/// that an extension block follows the root fields.
		/// </summary>
		public byte ellipsis
		{
			get
			{
				return inital_Value;
			}
			internal set
			{
				inital_Value = value;
			}
		}
		
		private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap inital_Value_2;
		/// <summary>
		/// Presence bitmap with three flags, read right after the extension bit. Flag 0 gates
		/// Optionalgnss_TOD_frac, flag 1 gates Optionalgnss_TOD_unc and flag 2 gates
		/// OptionalnetworkTime.
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return inital_Value_2;
			}
			internal set
			{
				inital_Value_2 = value;
			}
		}
		
		private uint inital_Value_3;
		/// <summary>
		/// Always present. It comes from a 22-bit unsigned read, so its range is 0 to 4194303.
		/// </summary>
		public uint gnss_TOD_msec
		{
			get
			{
				return inital_Value_3;
			}
			internal set
			{
				inital_Value_3 = value;
			}
		}
		
		private ushort? inital_Value_4;
		/// <summary>
		/// Null unless optional flag 0 is set. The 12-bit read gives 0 to 4095, so the ushort cast
		/// loses nothing.
		/// </summary>
		public ushort? Optionalgnss_TOD_frac
		{
			get
			{
				return inital_Value_4;
			}
			internal set
			{
				inital_Value_4 = value;
			}
		}
		
		private byte? inital_Value_5;
		/// <summary>
		/// Null unless optional flag 1 is set. The 7-bit read gives 0 to 127, so the byte cast
		/// loses nothing.
		/// </summary>
		public byte? Optionalgnss_TOD_unc
		{
			get
			{
				return inital_Value_5;
			}
			internal set
			{
				inital_Value_5 = value;
			}
		}
		
		private IeGNSS_ID inital_Value_6;
		/// <summary>
		/// Mandatory member. It is decoded by IeGNSS_ID itself, which advances the shared cursor by
		/// whatever its own encoding takes.
		/// </summary>
		public IeGNSS_ID gnss_TimeID
		{
			get
			{
				return inital_Value_6;
			}
			internal set
			{
				inital_Value_6 = value;
			}
		}
		
		private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime inital_Value_7;
		/// <summary>
		/// Null unless optional flag 2 is set. Otherwise it holds whichever network time
		/// alternative was encoded.
		/// </summary>
		public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime OptionalnetworkTime
		{
			get
			{
				return inital_Value_7;
			}
			internal set
			{
				inital_Value_7 = value;
			}
		}
		
		private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagExtension inital_Value_8;
		/// <summary>
		/// Null unless the leading extension bit was 1.
		/// </summary>
		public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagExtension OptionalExtension
		{
			get
			{
				return inital_Value_8;
			}
			internal set
			{
				inital_Value_8 = value;
			}
		}
		
		/// <summary>
		/// The reads must follow the bit layout exactly. Every field shares the cursor position, so
		/// moving or dropping a step shifts all later fields and corrupts them. The bitmap must be
		/// decoded before any optional flag is tested.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IeAsn1OptionalBitmap optionalFlags = new IeAsn1OptionalBitmap();
			// The 3 is the number of optional members in this sequence. The flag indexes 0 to 2
			// tested below refer to positions in this bitmap.
			optionalFlags.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = optionalFlags;
			// Example: 22 bits of 0000000000001111101000 give 1000.
			gnss_TOD_msec = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 22);
			// When the flag is clear nothing is read, so the cursor stays on the next field's
			// first bit.
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				Optionalgnss_TOD_frac = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				Optionalgnss_TOD_unc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			}
			// Decoded whatever the flags say, because it is a mandatory field and sits here in the
			// encoding, between the uncertainty value and the network time.
			IeGNSS_ID timeId = new IeGNSS_ID();
			timeId.Decode(frame, cursor, context);
			gnss_TimeID = timeId;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				TagnetworkTime networkTime = new TagnetworkTime();
				networkTime.Decode(frame, cursor, context);
				OptionalnetworkTime = networkTime;
			}
			// Checked only after every root field has been read, because the extension block
			// follows the root part in the stream. A value of 0 leaves OptionalExtension null and
			// reads nothing more.
			if (ellipsis == 1)
			{
				TagExtension extension = new TagExtension();
				extension.Decode(frame, cursor, context);
				OptionalExtension = extension;
			}
		}
		
		/// <summary>
		/// Extensible choice. One leading bit picks between the root alternatives in TagNormalScope
		/// and TagExtendedScope, so after Decode exactly one of the two properties is non-null.
		/// </summary>
		[global::System.Serializable]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagnetworkTime
		{
			
			private byte inital_Value;
			/// <summary>
			/// The single choice bit. A value of 0 selects the root alternatives, and any other
			/// value selects the extended path.
			/// </summary>
			public byte choiceEllipsis
			{
				get
				{
					return inital_Value;
				}
				internal set
				{
					inital_Value = value;
				}
			}
			
			private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope inital_Value_2;
			public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope OptionalNormalScope
			{
				get
				{
					return inital_Value_2;
				}
				internal set
				{
					inital_Value_2 = value;
				}
			}
			
			private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagExtendedScope inital_Value_3;
			public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagExtendedScope OptionalExtendedScope
			{
				get
				{
					return inital_Value_3;
				}
				internal set
				{
					inital_Value_3 = value;
				}
			}
			
			/// <summary>
			/// Reads the choice bit and decodes only the selected branch. The other property keeps
			/// its default of null.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				// A one-bit read can only give 0 or 1, so the extended branch below runs exactly
				// when the bit is 1.
				if (choiceEllipsis == 0)
				{
					TagNormalScope normalScope = new TagNormalScope();
					normalScope.Decode(frame, cursor, context);
					OptionalNormalScope = normalScope;
					// The early return keeps the extended branch from also running and consuming
					// bits that belong to the next field.
					return;
				}
				TagExtendedScope extendedScope = new TagExtendedScope();
				extendedScope.Decode(frame, cursor, context);
				OptionalExtendedScope = extendedScope;
			}
			
			/// <summary>
			/// Root alternatives of the network time choice, picked by a 2-bit index: 0 gives
			/// TageUTRA, 1 gives TaguTRA and 2 gives TaggSM.
			/// </summary>
			[global::System.Serializable]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagNormalScope
			{
				
				private byte inital_Value;
				/// <summary>
				/// The 2-bit index read first by Decode, ranging 0 to 3.
				/// </summary>
				public byte _choice_2
				{
					get
					{
						return inital_Value;
					}
					internal set
					{
						inital_Value = value;
					}
				}
				
				private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TageUTRA inital_Value_2;
				public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TageUTRA OptionaleUTRA
				{
					get
					{
						return inital_Value_2;
					}
					internal set
					{
						inital_Value_2 = value;
					}
				}
				
				private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaguTRA inital_Value_3;
				public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaguTRA OptionaluTRA
				{
					get
					{
						return inital_Value_3;
					}
					internal set
					{
						inital_Value_3 = value;
					}
				}
				
				private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaggSM inital_Value_4;
				public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaggSM OptionalgSM
				{
					get
					{
						return inital_Value_4;
					}
					internal set
					{
						inital_Value_4 = value;
					}
				}
				
				/// <summary>
				/// Only the alternative named by the index is decoded and stored. The two other
				/// properties stay null.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					// Index 3 matches no case, so all three alternative properties stay null and
					// no further bits are read here.
					switch (_choice_2)
					{
						case 0:
							TageUTRA eUtra = new TageUTRA();
							eUtra.Decode(frame, cursor, context);
							OptionaleUTRA = eUtra;
							break;
						case 1:
							TaguTRA uTra = new TaguTRA();
							uTra.Decode(frame, cursor, context);
							OptionaluTRA = uTra;
							break;
						case 2:
							TaggSM gsm = new TaggSM();
							gsm.Decode(frame, cursor, context);
							OptionalgSM = gsm;
							break;
					}
				}
				
				/// <summary>
				/// Extensible sequence: extension bit, a 1-flag bitmap, a 9-bit physCellId, an
				/// optional cellGlobalId, a 10-bit system frame number kept bit by bit, and an
				/// extension block when the extension bit is 1.
				/// </summary>
				[global::System.Serializable]
				[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TageUTRA
				{
					
					/// <summary>
					/// Backing store for the bit array. It stays null until Decode assigns it or
					/// the getter first runs.
					/// </summary>
					private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_systemFrameNumber;
					
					private byte inital_Value;
					/// <summary>
					/// Extension bit of this sequence, 0 or 1. It is separate from the top-level
					/// ellipsis.
					/// </summary>
					public byte ellipsis2
					{
						get
						{
							return inital_Value;
						}
						internal set
						{
							inital_Value = value;
						}
					}
					
					private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap inital_Value_2;
					/// <summary>
					/// Single-flag bitmap. Flag 0 gates OptionalcellGlobalId.
					/// </summary>
					public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagseUTRA
					{
						get
						{
							return inital_Value_2;
						}
						internal set
						{
							inital_Value_2 = value;
						}
					}
					
					private ushort inital_Value_3;
					/// <summary>
					/// From a 9-bit read, so 0 to 511.
					/// </summary>
					public ushort physCellId
					{
						get
						{
							return inital_Value_3;
						}
						internal set
						{
							inital_Value_3 = value;
						}
					}
					
					private NORRIRA.Decoder.Messages.L3EpsLpp.IeCellGlobalIdEUTRA_AndUTRA inital_Value_4;
					/// <summary>
					/// Null unless flag 0 of BitmapOfOptionalFlagseUTRA is set.
					/// </summary>
					public NORRIRA.Decoder.Messages.L3EpsLpp.IeCellGlobalIdEUTRA_AndUTRA OptionalcellGlobalId
					{
						get
						{
							return inital_Value_4;
						}
						internal set
						{
							inital_Value_4 = value;
						}
					}
					/// <summary>
					/// The getter never returns null. If nothing has been decoded, it builds an
					/// empty read-only collection once and caches it in the backing field.
					/// </summary>
					public ReadOnlyCollection<byte> _BitStringArray_systemFrameNumber
					{
						get
						{
							if(m__BitStringArray_systemFrameNumber == null)
							{
								m__BitStringArray_systemFrameNumber = new ReadOnlyCollection<byte>(new List<byte>());
							}
							return m__BitStringArray_systemFrameNumber;
						}
						internal set
						{
							m__BitStringArray_systemFrameNumber = value;
						}
					}
					
					private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TageUTRA.TagExtension2 inital_Value_5;
					public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TageUTRA.TagExtension2 OptionalExtension2
					{
						get
						{
							return inital_Value_5;
						}
						internal set
						{
							inital_Value_5 = value;
						}
					}
					
					/// <summary>
					/// Reads the mandatory physCellId between the bitmap and the optional cell id,
					/// because that is the field order in the stream.
					/// </summary>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						ellipsis2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						IeAsn1OptionalBitmap optionalFlags = new IeAsn1OptionalBitmap();
						// One optional member (cellGlobalId), so the bitmap is one flag long.
						optionalFlags.Decode(frame, cursor, context, 1);
						BitmapOfOptionalFlagseUTRA = optionalFlags;
						physCellId = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
						if (BitmapOfOptionalFlagseUTRA.BitFlagIsValidAndEnabled(0))
						{
							IeCellGlobalIdEUTRA_AndUTRA cellGlobalId = new IeCellGlobalIdEUTRA_AndUTRA();
							cellGlobalId.Decode(frame, cursor, context);
							OptionalcellGlobalId = cellGlobalId;
						}
						// Each of the 10 bits is stored as its own byte, 0 or 1, with the first
						// bit read at index 0. Example: stream bits 0000000101 give a list with 1
						// at indexes 7 and 9 and 0 everywhere else.
						List<byte> systemFrameNumberBits = new List<byte>(10);
						for (int i = 0; i < 10; i++)
						{
							systemFrameNumberBits.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
						}
						// Wrapped read-only so callers outside cannot change the decoded bits.
						_BitStringArray_systemFrameNumber = new ReadOnlyCollection<byte>(systemFrameNumberBits);
						// Decoded last, after all root fields. When ellipsis2 is 0,
						// OptionalExtension2 stays null.
						if (ellipsis2 == 1)
						{
							TagExtension2 extension = new TagExtension2();
							extension.Decode(frame, cursor, context);
							OptionalExtension2 = extension;
						}
					}
					
					/// <summary>
					/// Extension block. It reads a normally small count n, then an (n+1)-flag
					/// bitmap, then hands that bitmap to IeAsn1PerUnknownExtensionAddition with 0
					/// as the last argument. No addition is stored in a named property here.
					/// </summary>
					[global::System.Serializable]
					[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
					public class TagExtension2
					{
						
						private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber inital_Value;
						/// <summary>
						/// Holds the decoded count, which is one less than the number of flags read
						/// next.
						/// </summary>
						public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
						{
							get
							{
								return inital_Value;
							}
							internal set
							{
								inital_Value = value;
							}
						}
						
						private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap inital_Value_2;
						public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
						{
							get
							{
								return inital_Value_2;
							}
							internal set
							{
								inital_Value_2 = value;
							}
						}
						
						private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition inital_Value_3;
						public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
						{
							get
							{
								return inital_Value_3;
							}
							internal set
							{
								inital_Value_3 = value;
							}
						}
						
						/// <summary>
						/// The three steps depend on each other in order: the count sizes the
						/// bitmap, and the bitmap is passed to the addition decoder.
						/// </summary>
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
							bitmapLength.Decode(frame, cursor, context);
							BitmapLength = bitmapLength;
							IeAsn1OptionalBitmap optionalFlags = new IeAsn1OptionalBitmap();
							// The +1 turns the stored count into a flag count. A decoded value of
							// 0 gives a 1-flag bitmap, and 2 gives 3 flags.
							optionalFlags.Decode(frame, cursor, context, BitmapLength.Value + 1);
							BitmapOfOptionalFlagsExtension = optionalFlags;
							IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition();
							// Must come after the bitmap, because it receives that decoded bitmap
							// as an argument.
							unknownAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
							UnknownExtensionAddition = unknownAddition;
						}
					}
				}
				
				/// <summary>
				/// Extensible sequence: extension bit, a 1-flag bitmap, a 1-bit choice between
				/// Tagfdd and Tagtdd, an optional cellGlobalId, a 12-bit referenceSystemFrameNumber
				/// and an extension block when the extension bit is 1.
				/// </summary>
				[global::System.Serializable]
				[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TaguTRA
				{
					
					private byte inital_Value;
					public byte ellipsis2
					{
						get
						{
							return inital_Value;
						}
						internal set
						{
							inital_Value = value;
						}
					}
					
					private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap inital_Value_2;
					public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsuTRA
					{
						get
						{
							return inital_Value_2;
						}
						internal set
						{
							inital_Value_2 = value;
						}
					}
					
					private byte inital_Value_3;
					/// <summary>
					/// The 1-bit choice index. 0 selects Tagfdd and 1 selects Tagtdd.
					/// </summary>
					public byte _choice_4
					{
						get
						{
							return inital_Value_3;
						}
						internal set
						{
							inital_Value_3 = value;
						}
					}
					
					private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaguTRA.Tagfdd inital_Value_4;
					/// <summary>
					/// Non-null only when _choice_4 is 0.
					/// </summary>
					public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaguTRA.Tagfdd Optionalfdd
					{
						get
						{
							return inital_Value_4;
						}
						internal set
						{
							inital_Value_4 = value;
						}
					}
					
					private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaguTRA.Tagtdd inital_Value_5;
					/// <summary>
					/// Non-null only when _choice_4 is 1.
					/// </summary>
					public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaguTRA.Tagtdd Optionaltdd
					{
						get
						{
							return inital_Value_5;
						}
						internal set
						{
							inital_Value_5 = value;
						}
					}
					
					private NORRIRA.Decoder.Messages.L3EpsLpp.IeCellGlobalIdEUTRA_AndUTRA inital_Value_6;
					/// <summary>
					/// Null unless flag 0 of BitmapOfOptionalFlagsuTRA is set.
					/// </summary>
					public NORRIRA.Decoder.Messages.L3EpsLpp.IeCellGlobalIdEUTRA_AndUTRA OptionalcellGlobalId
					{
						get
						{
							return inital_Value_6;
						}
						internal set
						{
							inital_Value_6 = value;
						}
					}
					
					private ushort inital_Value_7;
					/// <summary>
					/// From a 12-bit read, so 0 to 4095.
					/// </summary>
					public ushort referenceSystemFrameNumber
					{
						get
						{
							return inital_Value_7;
						}
						internal set
						{
							inital_Value_7 = value;
						}
					}
					
					private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaguTRA.TagExtension2 inital_Value_8;
					public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaguTRA.TagExtension2 OptionalExtension2
					{
						get
						{
							return inital_Value_8;
						}
						internal set
						{
							inital_Value_8 = value;
						}
					}
					
					/// <summary>
					/// The bitmap is read before the choice, but the optional field it gates sits
					/// after the choice in the stream. Both placements must stay as they are.
					/// </summary>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						ellipsis2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						IeAsn1OptionalBitmap optionalFlags = new IeAsn1OptionalBitmap();
						optionalFlags.Decode(frame, cursor, context, 1);
						BitmapOfOptionalFlagsuTRA = optionalFlags;
						// A 1-bit read can only be 0 or 1, so the switch always sets exactly one
						// of Optionalfdd and Optionaltdd.
						_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						switch (_choice_4)
						{
							case 0:
								Tagfdd fdd = new Tagfdd();
								fdd.Decode(frame, cursor, context);
								Optionalfdd = fdd;
								break;
							case 1:
								Tagtdd tdd = new Tagtdd();
								tdd.Decode(frame, cursor, context);
								Optionaltdd = tdd;
								break;
						}
						// Uses the flag captured at the start of this method. The cell id bits
						// follow the chosen alternative's bits.
						if (BitmapOfOptionalFlagsuTRA.BitFlagIsValidAndEnabled(0))
						{
							IeCellGlobalIdEUTRA_AndUTRA cellGlobalId = new IeCellGlobalIdEUTRA_AndUTRA();
							cellGlobalId.Decode(frame, cursor, context);
							OptionalcellGlobalId = cellGlobalId;
						}
						// Example: 12 bits of 000000001010 give 10.
						referenceSystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
						// Decoded last. When ellipsis2 is 0, OptionalExtension2 stays null.
						if (ellipsis2 == 1)
						{
							TagExtension2 extension = new TagExtension2();
							extension.Decode(frame, cursor, context);
							OptionalExtension2 = extension;
						}
					}
					
					/// <summary>
					/// Extensible sequence with a 9-bit primary_CPICH_Info (0 to 511) and an
					/// extension block when its own extension bit is 1.
					/// </summary>
					[global::System.Serializable]
					[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
					public class Tagfdd
					{
						
						private byte inital_Value;
						public byte ellipsis3
						{
							get
							{
								return inital_Value;
							}
							internal set
							{
								inital_Value = value;
							}
						}
						
						private ushort inital_Value_2;
						/// <summary>
						/// The 9-bit read fits the ushort cast without loss.
						/// </summary>
						public ushort primary_CPICH_Info
						{
							get
							{
								return inital_Value_2;
							}
							internal set
							{
								inital_Value_2 = value;
							}
						}
						
						private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaguTRA.Tagfdd.TagExtension3 inital_Value_3;
						public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaguTRA.Tagfdd.TagExtension3 OptionalExtension3
						{
							get
							{
								return inital_Value_3;
							}
							internal set
							{
								inital_Value_3 = value;
							}
						}
						
						/// <summary>
						/// The extension bit is read before the 9-bit value but acted on only after
						/// it, because the extension block follows the root field.
						/// </summary>
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							ellipsis3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							primary_CPICH_Info = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
							if (ellipsis3 == 1)
							{
								TagExtension3 extension = new TagExtension3();
								extension.Decode(frame, cursor, context);
								OptionalExtension3 = extension;
							}
						}
						
						/// <summary>
						/// Same extension block layout as the others: count n, an (n+1)-flag
						/// bitmap, then the unknown-addition decoder given that bitmap and 0.
						/// </summary>
						[global::System.Serializable]
						[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
						public class TagExtension3
						{
							
							private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber inital_Value;
							public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
							{
								get
								{
									return inital_Value;
								}
								internal set
								{
									inital_Value = value;
								}
							}
							
							private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap inital_Value_2;
							public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
							{
								get
								{
									return inital_Value_2;
								}
								internal set
								{
									inital_Value_2 = value;
								}
							}
							
							private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition inital_Value_3;
							public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
							{
								get
								{
									return inital_Value_3;
								}
								internal set
								{
									inital_Value_3 = value;
								}
							}
							
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
								bitmapLength.Decode(frame, cursor, context);
								BitmapLength = bitmapLength;
								IeAsn1OptionalBitmap optionalFlags = new IeAsn1OptionalBitmap();
								// Example: a decoded count of 1 makes a 2-flag bitmap.
								optionalFlags.Decode(frame, cursor, context, BitmapLength.Value + 1);
								BitmapOfOptionalFlagsExtension = optionalFlags;
								IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition();
								unknownAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
								UnknownExtensionAddition = unknownAddition;
							}
						}
					}
					
					/// <summary>
					/// Extensible sequence with a 7-bit cellParameters (0 to 127) and an extension
					/// block when its own extension bit is 1.
					/// </summary>
					[global::System.Serializable]
					[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
					public class Tagtdd
					{
						
						private byte inital_Value;
						public byte ellipsis3
						{
							get
							{
								return inital_Value;
							}
							internal set
							{
								inital_Value = value;
							}
						}
						
						private byte inital_Value_2;
						public byte cellParameters
						{
							get
							{
								return inital_Value_2;
							}
							internal set
							{
								inital_Value_2 = value;
							}
						}
						
						private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaguTRA.Tagtdd.TagExtension3 inital_Value_3;
						public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaguTRA.Tagtdd.TagExtension3 OptionalExtension3
						{
							get
							{
								return inital_Value_3;
							}
							internal set
							{
								inital_Value_3 = value;
							}
						}
						
						/// <summary>
						/// The extension bit is read before cellParameters but acted on only after
						/// it, so the root field is consumed first.
						/// </summary>
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							ellipsis3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							cellParameters = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
							if (ellipsis3 == 1)
							{
								TagExtension3 extension = new TagExtension3();
								extension.Decode(frame, cursor, context);
								OptionalExtension3 = extension;
							}
						}
						
						/// <summary>
						/// Extension block of Tagtdd: count n, an (n+1)-flag bitmap, then the
						/// unknown-addition decoder given that bitmap and 0.
						/// </summary>
						[global::System.Serializable]
						[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
						public class TagExtension3
						{
							
							private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber inital_Value;
							public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
							{
								get
								{
									return inital_Value;
								}
								internal set
								{
									inital_Value = value;
								}
							}
							
							private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap inital_Value_2;
							public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
							{
								get
								{
									return inital_Value_2;
								}
								internal set
								{
									inital_Value_2 = value;
								}
							}
							
							private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition inital_Value_3;
							public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
							{
								get
								{
									return inital_Value_3;
								}
								internal set
								{
									inital_Value_3 = value;
								}
							}
							
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
								bitmapLength.Decode(frame, cursor, context);
								BitmapLength = bitmapLength;
								IeAsn1OptionalBitmap optionalFlags = new IeAsn1OptionalBitmap();
								optionalFlags.Decode(frame, cursor, context, BitmapLength.Value + 1);
								BitmapOfOptionalFlagsExtension = optionalFlags;
								IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition();
								// Gets the bitmap decoded just above, so the bitmap must already
								// be set when this runs.
								unknownAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
								UnknownExtensionAddition = unknownAddition;
							}
						}
					}
					
					/// <summary>
					/// Extension block of TaguTRA, decoded only when its ellipsis2 is 1. It uses
					/// the same count, bitmap and unknown-addition steps.
					/// </summary>
					[global::System.Serializable]
					[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
					public class TagExtension2
					{
						
						private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber inital_Value;
						public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
						{
							get
							{
								return inital_Value;
							}
							internal set
							{
								inital_Value = value;
							}
						}
						
						private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap inital_Value_2;
						public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
						{
							get
							{
								return inital_Value_2;
							}
							internal set
							{
								inital_Value_2 = value;
							}
						}
						
						private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition inital_Value_3;
						public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
						{
							get
							{
								return inital_Value_3;
							}
							internal set
							{
								inital_Value_3 = value;
							}
						}
						
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
							bitmapLength.Decode(frame, cursor, context);
							BitmapLength = bitmapLength;
							IeAsn1OptionalBitmap optionalFlags = new IeAsn1OptionalBitmap();
							// Example: a decoded count of 0 makes a 1-flag bitmap.
							optionalFlags.Decode(frame, cursor, context, BitmapLength.Value + 1);
							BitmapOfOptionalFlagsExtension = optionalFlags;
							IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition();
							unknownAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
							UnknownExtensionAddition = unknownAddition;
						}
					}
				}
				
				/// <summary>
				/// Extensible sequence with two levels. The outer part has its own extension bit, a
				/// 2-flag bitmap, bcchCarrier, bsic and an optional cellGlobalId. An inner
				/// reference-frame part follows, with its own extension bit and 1-flag bitmap. Then
				/// come an optional deltaGNSS_TOD and the outer extension.
				/// </summary>
				[global::System.Serializable]
				[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TaggSM
				{
					
					private byte inital_Value;
					public byte ellipsis2
					{
						get
						{
							return inital_Value;
						}
						internal set
						{
							inital_Value = value;
						}
					}
					
					private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap inital_Value_2;
					/// <summary>
					/// Outer two-flag bitmap. Flag 0 gates OptionalcellGlobalId and flag 1 gates
					/// OptionaldeltaGNSS_TOD.
					/// </summary>
					public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsgSM
					{
						get
						{
							return inital_Value_2;
						}
						internal set
						{
							inital_Value_2 = value;
						}
					}
					
					private ushort inital_Value_3;
					/// <summary>
					/// From a 10-bit read, so 0 to 1023.
					/// </summary>
					public ushort bcchCarrier
					{
						get
						{
							return inital_Value_3;
						}
						internal set
						{
							inital_Value_3 = value;
						}
					}
					
					private byte inital_Value_4;
					/// <summary>
					/// From a 6-bit read, so 0 to 63.
					/// </summary>
					public byte bsic
					{
						get
						{
							return inital_Value_4;
						}
						internal set
						{
							inital_Value_4 = value;
						}
					}
					
					private NORRIRA.Decoder.Messages.L3EpsLpp.IeCellGlobalIdGERAN inital_Value_5;
					public NORRIRA.Decoder.Messages.L3EpsLpp.IeCellGlobalIdGERAN OptionalcellGlobalId
					{
						get
						{
							return inital_Value_5;
						}
						internal set
						{
							inital_Value_5 = value;
						}
					}
					
					private byte inital_Value_6;
					/// <summary>
					/// Extension bit of the inner reference-frame part, kept apart from the outer
					/// ellipsis2.
					/// </summary>
					public byte ellipsis3
					{
						get
						{
							return inital_Value_6;
						}
						internal set
						{
							inital_Value_6 = value;
						}
					}
					
					private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap inital_Value_7;
					/// <summary>
					/// Inner single-flag bitmap. Flag 0 gates OptionalreferenceFNMSB.
					/// </summary>
					public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsreferenceFrame
					{
						get
						{
							return inital_Value_7;
						}
						internal set
						{
							inital_Value_7 = value;
						}
					}
					
					private ushort inital_Value_8;
					/// <summary>
					/// Read with ToUInt16BigEndian, the only read in this file that passes no
					/// explicit bit width.
					/// </summary>
					public ushort referenceFN
					{
						get
						{
							return inital_Value_8;
						}
						internal set
						{
							inital_Value_8 = value;
						}
					}
					
					private byte? inital_Value_9;
					/// <summary>
					/// Null unless the inner flag 0 is set. The 6-bit read gives 0 to 63.
					/// </summary>
					public byte? OptionalreferenceFNMSB
					{
						get
						{
							return inital_Value_9;
						}
						internal set
						{
							inital_Value_9 = value;
						}
					}
					
					private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaggSM.TagExtension3 inital_Value_10;
					/// <summary>
					/// Extension of the inner reference-frame part, present only when ellipsis3 is
					/// 1.
					/// </summary>
					public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaggSM.TagExtension3 OptionalExtension3
					{
						get
						{
							return inital_Value_10;
						}
						internal set
						{
							inital_Value_10 = value;
						}
					}
					
					private byte? inital_Value_11;
					/// <summary>
					/// Null unless outer flag 1 is set. The 7-bit read gives 0 to 127.
					/// </summary>
					public byte? OptionaldeltaGNSS_TOD
					{
						get
						{
							return inital_Value_11;
						}
						internal set
						{
							inital_Value_11 = value;
						}
					}
					
					private NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaggSM.TagExtension2 inital_Value_12;
					/// <summary>
					/// Extension of the outer sequence, present only when ellipsis2 is 1.
					/// </summary>
					public NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime.TagnetworkTime.TagNormalScope.TaggSM.TagExtension2 OptionalExtension2
					{
						get
						{
							return inital_Value_12;
						}
						internal set
						{
							inital_Value_12 = value;
						}
					}
					
					/// <summary>
					/// The order matters because the inner part is nested. Its extension bit,
					/// bitmap, fields and extension are all consumed before the outer optional
					/// deltaGNSS_TOD and the outer extension.
					/// </summary>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						ellipsis2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						IeAsn1OptionalBitmap optionalFlags = new IeAsn1OptionalBitmap();
						// Two optional members in the outer part, so two flags.
						optionalFlags.Decode(frame, cursor, context, 2);
						BitmapOfOptionalFlagsgSM = optionalFlags;
						bcchCarrier = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
						bsic = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
						if (BitmapOfOptionalFlagsgSM.BitFlagIsValidAndEnabled(0))
						{
							IeCellGlobalIdGERAN cellGlobalId = new IeCellGlobalIdGERAN();
							cellGlobalId.Decode(frame, cursor, context);
							OptionalcellGlobalId = cellGlobalId;
						}
						// Start of the inner reference-frame part. It is decoded inline in this
						// method rather than through a separate class.
						ellipsis3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						IeAsn1OptionalBitmap referenceFrameFlags = new IeAsn1OptionalBitmap();
						referenceFrameFlags.Decode(frame, cursor, context, 1);
						BitmapOfOptionalFlagsreferenceFrame = referenceFrameFlags;
						referenceFN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
						if (BitmapOfOptionalFlagsreferenceFrame.BitFlagIsValidAndEnabled(0))
						{
							OptionalreferenceFNMSB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
						}
						// Closes the inner part. Its extension must be consumed before any outer
						// field that follows it.
						if (ellipsis3 == 1)
						{
							TagExtension3 extension3 = new TagExtension3();
							extension3.Decode(frame, cursor, context);
							OptionalExtension3 = extension3;
						}
						// Tests the outer bitmap read at the top of this method, not the inner
						// one.
						if (BitmapOfOptionalFlagsgSM.BitFlagIsValidAndEnabled(1))
						{
							OptionaldeltaGNSS_TOD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
						}
						// The outer extension comes last of all.
						if (ellipsis2 == 1)
						{
							TagExtension2 extension2 = new TagExtension2();
							extension2.Decode(frame, cursor, context);
							OptionalExtension2 = extension2;
						}
					}
					
					/// <summary>
					/// Extension block of the inner reference-frame part: count n, an (n+1)-flag
					/// bitmap, then the unknown-addition decoder given that bitmap and 0.
					/// </summary>
					[global::System.Serializable]
					[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
					public class TagExtension3
					{
						
						private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber inital_Value;
						public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
						{
							get
							{
								return inital_Value;
							}
							internal set
							{
								inital_Value = value;
							}
						}
						
						private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap inital_Value_2;
						public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
						{
							get
							{
								return inital_Value_2;
							}
							internal set
							{
								inital_Value_2 = value;
							}
						}
						
						private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition inital_Value_3;
						public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
						{
							get
							{
								return inital_Value_3;
							}
							internal set
							{
								inital_Value_3 = value;
							}
						}
						
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
							bitmapLength.Decode(frame, cursor, context);
							BitmapLength = bitmapLength;
							IeAsn1OptionalBitmap optionalFlags = new IeAsn1OptionalBitmap();
							// Example: a decoded count of 3 makes a 4-flag bitmap.
							optionalFlags.Decode(frame, cursor, context, BitmapLength.Value + 1);
							BitmapOfOptionalFlagsExtension = optionalFlags;
							IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition();
							unknownAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
							UnknownExtensionAddition = unknownAddition;
						}
					}
					
					/// <summary>
					/// Extension block of the outer TaggSM sequence. It uses the same count, bitmap
					/// and unknown-addition steps as TagExtension3.
					/// </summary>
					[global::System.Serializable]
					[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
					public class TagExtension2
					{
						
						private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber inital_Value;
						public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
						{
							get
							{
								return inital_Value;
							}
							internal set
							{
								inital_Value = value;
							}
						}
						
						private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap inital_Value_2;
						public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
						{
							get
							{
								return inital_Value_2;
							}
							internal set
							{
								inital_Value_2 = value;
							}
						}
						
						private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition inital_Value_3;
						public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
						{
							get
							{
								return inital_Value_3;
							}
							internal set
							{
								inital_Value_3 = value;
							}
						}
						
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
							bitmapLength.Decode(frame, cursor, context);
							BitmapLength = bitmapLength;
							IeAsn1OptionalBitmap optionalFlags = new IeAsn1OptionalBitmap();
							optionalFlags.Decode(frame, cursor, context, BitmapLength.Value + 1);
							BitmapOfOptionalFlagsExtension = optionalFlags;
							IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition();
							// Relies on BitmapOfOptionalFlagsExtension having been set just above.
							unknownAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
							UnknownExtensionAddition = unknownAddition;
						}
					}
				}
			}
			
			/// <summary>
			/// Extended alternative of the network time choice. It reads a 7-bit index and a
			/// semi-constrained byte count, then sets a bit limit around the region that count
			/// describes.
			/// </summary>
			[global::System.Serializable]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagExtendedScope
			{
				
				private byte inital_Value;
				/// <summary>
				/// From a 7-bit read, so 0 to 127.
				/// </summary>
				public byte _choice_5
				{
					get
					{
						return inital_Value;
					}
					internal set
					{
						inital_Value = value;
					}
				}
				
				private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber inital_Value_2;
				/// <summary>
				/// The byte count read after the index. It sets the size of the bit limit pushed in
				/// Decode.
				/// </summary>
				public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
				{
					get
					{
						return inital_Value_2;
					}
					internal set
					{
						inital_Value_2 = value;
					}
				}
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					_choice_5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
					IeAsn1PerSemiConstrainedWholeNumber extendedBytes = new IeAsn1PerSemiConstrainedWholeNumber();
					extendedBytes.Decode(frame, cursor, context);
					NumberOfExtendedBytes = extendedBytes;
					// Converts bytes to bits. A count of 3 bytes sets a 24-bit limit.
					cursor.PushBitLimit(8 * NumberOfExtendedBytes.value);
					try
					{
					}
					finally
					{
						// Popped in finally so the push and pop stay paired on every path,
						// including when an exception is thrown.
						cursor.PopBitLimit();
					}
				}
			}
		}
		
		/// <summary>
		/// Extension block of the top-level sequence, decoded only when the top-level ellipsis is
		/// 1. It reads a count n, an (n+1)-flag bitmap, then the unknown-addition decoder given
		/// that bitmap and 0.
		/// </summary>
		[global::System.Serializable]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber inital_Value;
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return inital_Value;
				}
				internal set
				{
					inital_Value = value;
				}
			}
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap inital_Value_2;
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return inital_Value_2;
				}
				internal set
				{
					inital_Value_2 = value;
				}
			}
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition inital_Value_3;
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return inital_Value_3;
				}
				internal set
				{
					inital_Value_3 = value;
				}
			}
			
			/// <summary>
			/// The count must be decoded first, because it sizes the bitmap. The bitmap then feeds
			/// the addition decoder.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				bitmapLength.Decode(frame, cursor, context);
				BitmapLength = bitmapLength;
				IeAsn1OptionalBitmap optionalFlags = new IeAsn1OptionalBitmap();
				// Example: a decoded count of 2 makes a 3-flag bitmap.
				optionalFlags.Decode(frame, cursor, context, BitmapLength.Value + 1);
				BitmapOfOptionalFlagsExtension = optionalFlags;
				IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition();
				unknownAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = unknownAddition;
			}
		}
	}
}
