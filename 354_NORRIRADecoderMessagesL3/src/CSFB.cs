/*
 * Decodes a set of ASN.1 types from a bit stream: a UTC model, compressed-mode capabilities, a
 * reduced Keplerian almanac set, an HS-PDSCH midamble configuration, and the measurement events
 * 2c–2f and 3a–3d. Each class has a Decode(frame, cursor, context) method that reads its fields
 * from frame.Data in the order the ASN.1 comment above it lists them. Every read and nested Decode
 * receives the same cursor, so the order of steps inside each method fixes which bits belong to
 * which field. Nested types are handled by creating the child object, calling its Decode with the
 * same three arguments, and then storing it in a property whose setter is internal. SEQUENCE types
 * with OPTIONAL members first decode an IeAsn1OptionalBitmap, then test one flag index per
 * optional member to decide whether to read it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder;

using System.Collections.ObjectModel;
using System.CodeDom.Compiler;




namespace NORRIRA.Decoder.Messages.L3
{
//UtcModelSet1 ::=                  SEQUENCE {
//		utcA0							BIT STRING (SIZE (16)),
//		utcA1							BIT STRING (SIZE (13)),
//		utcA2							BIT STRING (SIZE (7)),
//		utcDeltaTls						BIT STRING (SIZE (8)),
//		utcTot							BIT STRING (SIZE (16)),
//		utcWNot							BIT STRING (SIZE (13)),
//		utcWNlsf						BIT STRING (SIZE (8)),
//		utcDN							BIT STRING (SIZE (4)),
//		utcDeltaTlsf					BIT STRING (SIZE (8))
//}
/// Type:UtcModelSet1

		[Serializable(), 
			GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
		public class IeUTCmodelSet1 
		{
			/// <summary>
			/// Backing fields for the nine BIT STRING members. Each holds one byte per decoded bit
			/// and stays null until Decode assigns it or a getter first reads it.
			/// </summary>
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_utcA0; 
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_utcA1; 
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_utcA2; 
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_utcDeltaTls; 
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_utcTot; 
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_utcWNot; 
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_utcWNlsf; 
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_utcDN; 
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_utcDeltaTlsf; 
		/// <summary>
		/// The getter creates an empty read-only collection the first time it is read while unset,
		/// so callers get an empty list instead of null before Decode runs. The same pattern
		/// repeats for all nine members.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_utcA0 
		{
			get 
		{
				if (m__BitStringArray_utcA0 == null)
					{
						// The empty wrapper is stored in the field, so later reads return the same
						// instance until Decode replaces it.
						m__BitStringArray_utcA0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
				return m__BitStringArray_utcA0; 
			} 
			internal set
			{
				m__BitStringArray_utcA0 = value;
			}
		} 
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_utcA1 
		{
			get 
		{
				if (m__BitStringArray_utcA1 == null)
					{
						m__BitStringArray_utcA1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
				return m__BitStringArray_utcA1; 
			} 
			internal set
			{
				m__BitStringArray_utcA1 = value;
			}
		} 
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_utcA2 
		{
			get 
		{
				if (m__BitStringArray_utcA2 == null)
					{
						m__BitStringArray_utcA2 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
				return m__BitStringArray_utcA2; 
			} 
			internal set
			{
				m__BitStringArray_utcA2 = value;
			}
		} 
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_utcDeltaTls 
		{
			get 
		{
				if (m__BitStringArray_utcDeltaTls == null)
					{
						m__BitStringArray_utcDeltaTls = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
				return m__BitStringArray_utcDeltaTls; 
			} 
			internal set
			{
				m__BitStringArray_utcDeltaTls = value;
			}
		} 
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_utcTot 
		{
			get 
		{
				if (m__BitStringArray_utcTot == null)
					{
						m__BitStringArray_utcTot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
				return m__BitStringArray_utcTot; 
			} 
			internal set
			{
				m__BitStringArray_utcTot = value;
			}
		} 
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_utcWNot 
		{
			get 
		{
				if (m__BitStringArray_utcWNot == null)
					{
						m__BitStringArray_utcWNot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
				return m__BitStringArray_utcWNot; 
			} 
			internal set
			{
				m__BitStringArray_utcWNot = value;
			}
		} 
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_utcWNlsf 
		{
			get 
		{
				if (m__BitStringArray_utcWNlsf == null)
					{
						m__BitStringArray_utcWNlsf = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
				return m__BitStringArray_utcWNlsf; 
			} 
			internal set
			{
				m__BitStringArray_utcWNlsf = value;
			}
		} 
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_utcDN 
		{
			get 
		{
				if (m__BitStringArray_utcDN == null)
					{
						m__BitStringArray_utcDN = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
				return m__BitStringArray_utcDN; 
			} 
			internal set
			{
				m__BitStringArray_utcDN = value;
			}
		} 
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_utcDeltaTlsf 
		{
			get 
		{
				if (m__BitStringArray_utcDeltaTlsf == null)
					{
						m__BitStringArray_utcDeltaTlsf = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
				return m__BitStringArray_utcDeltaTlsf; 
			} 
			internal set
			{
				m__BitStringArray_utcDeltaTlsf = value;
			}
		} 

			#region methods
			/// <summary>
			/// Reads the nine bit strings back to back with no presence bitmap, because every
			/// member of this SEQUENCE is mandatory. Their widths are 16, 13, 7, 8, 16, 13, 8, 4
			/// and 8, which add up to 93 single-bit reads per call.
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
			// The list's capacity matches the declared SIZE, and the loop adds one entry per bit.
			// Each 1-bit read is cast to byte, so a 16-bit string becomes a 16-entry list rather
			// than a packed value.
			System.Collections.Generic.List<byte> theList1 = new System.Collections.Generic.List<byte>(16);
			for (int i=0; i<16; i++) 
			{
				theList1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			// The finished list is wrapped read-only and set through the internal setter. This
			// replaces any earlier or lazily created empty collection.
			_BitStringArray_utcA0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(theList1);
			// utcA1 is read straight after the 16 bits of utcA0, so changing any loop count here
			// shifts every later field.
			System.Collections.Generic.List<byte> theList2 = new System.Collections.Generic.List<byte>(13);
			for (int i=0; i<13; i++) 
			{
				theList2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_utcA1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(theList2);
			// utcA2 is read as seven single-bit entries, after 29 bits have already been taken by
			// utcA0 and utcA1.
			System.Collections.Generic.List<byte> theList3 = new System.Collections.Generic.List<byte>(7);
			for (int i=0; i<7; i++) 
			{
				theList3.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_utcA2 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(theList3);
			System.Collections.Generic.List<byte> theList4 = new System.Collections.Generic.List<byte>(8);
			for (int i=0; i<8; i++) 
			{
				theList4.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_utcDeltaTls = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(theList4);
			// utcTot starts after 44 bits (16 + 13 + 7 + 8) and again takes 16 single-bit entries.
			System.Collections.Generic.List<byte> theList5 = new System.Collections.Generic.List<byte>(16);
			for (int i=0; i<16; i++) 
			{
				theList5.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_utcTot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(theList5);
			System.Collections.Generic.List<byte> theList6 = new System.Collections.Generic.List<byte>(13);
			for (int i=0; i<13; i++) 
			{
				theList6.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_utcWNot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(theList6);
			System.Collections.Generic.List<byte> theList7 = new System.Collections.Generic.List<byte>(8);
			for (int i=0; i<8; i++) 
			{
				theList7.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_utcWNlsf = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(theList7);
			// utcDN takes only four entries. This is the shortest of the nine strings.
			System.Collections.Generic.List<byte> theList8 = new System.Collections.Generic.List<byte>(4);
			for (int i=0; i<4; i++) 
			{
				theList8.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_utcDN = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(theList8);
			// utcDeltaTlsf is the last member. After this loop, 93 bits have been read from the
			// cursor in total.
			System.Collections.Generic.List<byte> theList9 = new System.Collections.Generic.List<byte>(8);
			for (int i=0; i<8; i++) 
			{
				theList9.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_utcDeltaTlsf = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(theList9);

			}
			#endregion
		}
		
//CompressedModeMeasCapabEUTRA-ext2 ::=                       SEQUENCE {
//		radioFrequencyBandEUTRA						RadioFrequencyBandEUTRAExt2,
//		compressedMode								BIT STRING (SIZE (1))
//}
/// Type:CompressedModeMeasCapabEUTRA_ext2

		[Serializable(), 
			GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
		public class IeCompressedModeMeasCapabEUTRAExt2 
		{
		/// <summary>
		/// Decoded by its own type's Decode, which reads from the same cursor before the
		/// compressed-mode bit.
		/// </summary>
		public IeRadioFrequencyBandEUTRAExt2 radioFrequencyBandEUTRA 
		{
			get; 
			internal set;
		} 
		/// <summary>
		/// Holds a 1-bit BIT STRING as a single byte, not as a collection like the UTC members.
		/// </summary>
		public byte compressedMode 
		{
			get; 
			internal set;
		} 

			#region methods
			/// <summary>
			/// Decodes the nested band first and then one bit, matching the SEQUENCE order. The
			/// nested Decode has to finish consuming its bits before the bit read, or the bit would
			/// be taken from the wrong position.
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
			IeRadioFrequencyBandEUTRAExt2 radioFrequencyBandEUTRAIns = new IeRadioFrequencyBandEUTRAExt2(); 
			radioFrequencyBandEUTRAIns.Decode(frame, cursor, context); 
			radioFrequencyBandEUTRA = radioFrequencyBandEUTRAIns;
			// A 1-bit read cast to byte, so the stored value is the raw bit value.
			compressedMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			}
			#endregion
		}
		
//Alm_ReducedKeplerianSet ::=				SEQUENCE {
//		t-oa
//    BIT STRING (SIZE (8)) (0..255),
//		sat-info-REDkpList
//    GANSS-SAT-Info-Almanac-REDkpList
//
//}
/// Ptype:ALM_ReducedKeplerianSet

		[Serializable(), 
			GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
		public class IeALM_ReducedKeplerianSet 
		{
		/// <summary>
		/// The almanac reference value is kept as one byte, read whole rather than bit by bit.
		/// </summary>
		public byte t_oa 
		{
			get; 
			internal set;
		} 
		public IeGANSS_SAT_Info_Almanac_REDkpList sat_info_REDkpList 
		{
			get; 
			internal set;
		} 

			#region methods
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
			// Uses ToByteBigEndian instead of a width-specified read, so this member's width comes
			// from that helper. The list that follows starts wherever the cursor is left.
			t_oa = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// The list type decodes itself from the current cursor position. Nothing here checks
			// its length.
			IeGANSS_SAT_Info_Almanac_REDkpList sat_info_REDkpListIns = new IeGANSS_SAT_Info_Almanac_REDkpList(); 
			sat_info_REDkpListIns.Decode(frame, cursor, context); 
			sat_info_REDkpList = sat_info_REDkpListIns;

			}
			#endregion
		}
		
//HS-PDSCH-Midamble-Configuration-TDD128 ::=  CHOICE {
//	defaultMidamble							NULL,
//	commonMidamble							NULL,
//	ueSpecificMidamble						INTEGER(0..15)
//},
//midambleConfiguration						INTEGER(1..16)
		[Serializable(), 
			GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
		public class IeHS_PDSCH_Midamble_Configuration_TDD128 
		{
		/// <summary>
		/// Raw index of the CHOICE alternative read first in Decode. Its value decides which of the
		/// three Optional properties gets set.
		/// </summary>
		public byte _choice_2 
		{
			get; 
			internal set;
		} 
		/// <summary>
		/// Set only when the index is 0. Otherwise it stays null on a fresh instance.
		/// </summary>
		public TagdefaultMidamble OptionaldefaultMidamble 
		{
			get; 
			internal set;
		} 
		public TagcommonMidamble OptionalcommonMidamble 
		{
			get; 
			internal set;
		} 
		/// <summary>
		/// Nullable because it has a value only when the index is 2. For other indexes it stays
		/// null on a fresh instance.
		/// </summary>
		public System.Nullable<System.Byte> OptionalueSpecificMidamble 
		{
			get; 
			internal set;
		} 
		/// <summary>
		/// Holds the decoded value already shifted up by one, so it is never the raw field.
		/// </summary>
		public byte midambleConfiguration 
		{
			get; 
			internal set;
		} 

			#region methods
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
			// The CHOICE index is read with a width of 2, which covers the three alternatives as
			// values 0, 1 and 2.
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			// An index of 3 matches no case, so no alternative property is set and decoding goes
			// straight on to midambleConfiguration.
			switch (_choice_2)
			{
				case (byte)0:
					// The NULL alternative still gets an object. Its Decode has an empty body, so
					// selecting it reads nothing further here.
					TagdefaultMidamble defaultMidambleIns1 = new TagdefaultMidamble(); 
					defaultMidambleIns1.Decode(frame, cursor, context); 
					OptionaldefaultMidamble = defaultMidambleIns1;
					break;
				case (byte)1:
					TagcommonMidamble commonMidambleIns2 = new TagcommonMidamble(); 
					commonMidambleIns2.Decode(frame, cursor, context); 
					OptionalcommonMidamble = commonMidambleIns2;
					break;
				case (byte)2:
					// The ueSpecificMidamble alternative is read with a width of 4, giving 0 to
					// 15, and it is the only branch that reads data.
					OptionalueSpecificMidamble = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					break;
			}
			// The raw 3-bit value gets 1 added to produce the stored value. For example, raw 5 is
			// stored as 6 and raw 0 as 1. The outer byte cast keeps the sum in a byte.
			midambleConfiguration = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);

			}
				
			/// <summary>
			/// Marker type for the defaultMidamble NULL alternative. Its non-null presence in
			/// OptionaldefaultMidamble records which branch was chosen.
			/// </summary>
			[Serializable(), 
				GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
			public class TagdefaultMidamble 
			{
				#region methods
				/// <summary>
				/// Empty because a NULL alternative carries no content, so it leaves the cursor
				/// where it is.
				/// </summary>
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
				{

				}
				#endregion
			}
						
			/// <summary>
			/// Marker type for the commonMidamble NULL alternative. It works the same way as
			/// TagdefaultMidamble.
			/// </summary>
			[Serializable(), 
				GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
			public class TagcommonMidamble 
			{
				#region methods
				/// <summary>
				/// Reads nothing, so the next read after the switch takes its bits from exactly
				/// where the CHOICE index ended.
				/// </summary>
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
				{

				}
				#endregion
			}
			#endregion
		}
		
//Event3d	::=		SEQUENCE {
//		hysteresis		Hysteresis,
//		timeToTrigger	TimeToTrigger,
//		reportingCellStatus	ReportingCellStatus OPTIONAL
//}
/// Type:Event3d

		[Serializable(), 
			GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
		public class IeEvent3d 
		{
		/// Bitmask of optional flags
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
		{
			// Holds the one presence flag decoded ahead of the mandatory fields. Index 0 refers to
			// reportingCellStatus.
			get; 
			internal set;
		} 
		public IeHysteresis hysteresis 
		{
			get; 
			internal set;
		} 
		public TimeToTrigger timeToTrigger 
		{
			get; 
			internal set;
		} 
		/// <summary>
		/// Null unless flag 0 was set during Decode.
		/// </summary>
		public IeReportingCellStatus OptionalreportingCellStatus 
		{
			get; 
			internal set;
		} 

			#region methods
			/// <summary>
			/// Reads the presence bitmap first, then hysteresis and timeToTrigger, and only then
			/// the optional member. The bitmap must come first because its bits precede the
			/// mandatory fields in the stream.
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
			IeAsn1OptionalBitmap BitmapOfOptionalFlagsIns = 
				new IeAsn1OptionalBitmap(); 
			// The last argument is the number of optional members in this SEQUENCE. Event3d has
			// one.
			BitmapOfOptionalFlagsIns.Decode(frame, cursor, context, 1); 
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsIns;
			IeHysteresis hysteresisIns = new IeHysteresis(); 
			hysteresisIns.Decode(frame, cursor, context); 
			hysteresis = hysteresisIns;
			// Reads a 4-bit index and casts it to the TimeToTrigger enum. C# allows the cast even
			// when no enum member has that value, so out-of-range indexes are stored as they are.
			int timeToTriggerIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			timeToTrigger = (TimeToTrigger)timeToTriggerIndex;
			// Checks the flag decoded earlier. If it is not set, no bits are read and
			// OptionalreportingCellStatus keeps its previous value.
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeReportingCellStatus reportingCellStatusIns = new IeReportingCellStatus(); 
				reportingCellStatusIns.Decode(frame, cursor, context); 
				OptionalreportingCellStatus = reportingCellStatusIns;
			}

			}
			#endregion
		}
		
//Event3c ::= 				SEQUENCE {
//		thresholdOtherSystem	Threshold,
//		hysteresis					Hysteresis,
//		timeToTrigger				TimeToTrigger,
//		reportingCellStatus	ReportingCellStatus OPTIONAL
//}
/// Type:Event3c

		[Serializable(), 
			GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
		public class IeEvent3c 
		{
		/// Bitmask of optional flags
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
		{
			get; 
			internal set;
		} 
		/// <summary>
		/// Decoded by IeThreshold itself, right after the bitmap and before hysteresis.
		/// </summary>
		public IeThreshold thresholdOtherSystem 
		{
			get; 
			internal set;
		} 
		public IeHysteresis hysteresis 
		{
			get; 
			internal set;
		} 
		public TimeToTrigger timeToTrigger 
		{
			get; 
			internal set;
		} 
		public IeReportingCellStatus OptionalreportingCellStatus 
		{
			get; 
			internal set;
		} 

			#region methods
			/// <summary>
			/// Same layout as Event3d but with thresholdOtherSystem decoded between the bitmap and
			/// hysteresis. Each step consumes bits from the shared cursor, so the order matches the
			/// SEQUENCE.
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
			IeAsn1OptionalBitmap BitmapOfOptionalFlagsIns = 
				new IeAsn1OptionalBitmap(); 
			// One optional member, reportingCellStatus, so one flag is requested.
			BitmapOfOptionalFlagsIns.Decode(frame, cursor, context, 1); 
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsIns;
			IeThreshold thresholdOtherSystemIns = new IeThreshold(); 
			thresholdOtherSystemIns.Decode(frame, cursor, context); 
			thresholdOtherSystem = thresholdOtherSystemIns;
			IeHysteresis hysteresisIns = new IeHysteresis(); 
			hysteresisIns.Decode(frame, cursor, context); 
			hysteresis = hysteresisIns;
			// Same 4-bit TimeToTrigger read as the other events. It must come after hysteresis has
			// finished reading.
			int timeToTriggerIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			timeToTrigger = (TimeToTrigger)timeToTriggerIndex;
			// Flag index 0 maps to the only optional member. An unset flag skips its Decode
			// entirely.
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeReportingCellStatus reportingCellStatusIns = new IeReportingCellStatus(); 
				reportingCellStatusIns.Decode(frame, cursor, context); 
				OptionalreportingCellStatus = reportingCellStatusIns;
			}

			}
			#endregion
		}
		
//Event3b ::= 				SEQUENCE {
//		thresholdOtherSystem	Threshold,
//		hysteresis					Hysteresis,
//		timeToTrigger				TimeToTrigger,
//		reportingCellStatus	ReportingCellStatus OPTIONAL
//}
/// Type:Event3b

		[Serializable(), 
			GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
		public class IeEvent3b 
		{
		/// Bitmask of optional flags
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
		{
			get; 
			internal set;
		} 
		public IeThreshold thresholdOtherSystem 
		{
			get; 
			internal set;
		} 
		public IeHysteresis hysteresis 
		{
			get; 
			internal set;
		} 
		public TimeToTrigger timeToTrigger 
		{
			get; 
			internal set;
		} 
		public IeReportingCellStatus OptionalreportingCellStatus 
		{
			get; 
			internal set;
		} 

			#region methods
			/// <summary>
			/// Decodes the same field sequence as Event3c: bitmap, threshold, hysteresis, a 4-bit
			/// timeToTrigger, then the optional reportingCellStatus.
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
			IeAsn1OptionalBitmap BitmapOfOptionalFlagsIns = 
				new IeAsn1OptionalBitmap(); 
			// One optional member, so the bitmap is decoded with a count of 1.
			BitmapOfOptionalFlagsIns.Decode(frame, cursor, context, 1); 
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsIns;
			IeThreshold thresholdOtherSystemIns = new IeThreshold(); 
			thresholdOtherSystemIns.Decode(frame, cursor, context); 
			thresholdOtherSystem = thresholdOtherSystemIns;
			IeHysteresis hysteresisIns = new IeHysteresis(); 
			hysteresisIns.Decode(frame, cursor, context); 
			hysteresis = hysteresisIns;
			int timeToTriggerIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			timeToTrigger = (TimeToTrigger)timeToTriggerIndex;
			// Reads reportingCellStatus only when flag 0 is set. Otherwise the property is left
			// untouched.
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeReportingCellStatus reportingCellStatusIns = new IeReportingCellStatus(); 
				reportingCellStatusIns.Decode(frame, cursor, context); 
				OptionalreportingCellStatus = reportingCellStatusIns;
			}

			}
			#endregion
		}
		
//Event3a ::= 				SEQUENCE {
//		thresholdOwnSystem		Threshold,
//		w										W,
//		thresholdOtherSystem	Threshold,
//		hysteresis					Hysteresis,
//		timeToTrigger				TimeToTrigger,
//		reportingCellStatus	ReportingCellStatus OPTIONAL
//}
/// Type:Event3a

		[Serializable(), 
			GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
		public class IeEvent3a 
		{
		/// Bitmask of optional flags
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
		{
			get; 
			internal set;
		} 
		/// <summary>
		/// First of two IeThreshold members. The own-system threshold is read before w and the
		/// other-system threshold.
		/// </summary>
		public IeThreshold thresholdOwnSystem 
		{
			get; 
			internal set;
		} 
		/// <summary>
		/// IeW decodes itself between the two thresholds.
		/// </summary>
		public IeW w 
		{
			get; 
			internal set;
		} 
		public IeThreshold thresholdOtherSystem 
		{
			get; 
			internal set;
		} 
		public IeHysteresis hysteresis 
		{
			get; 
			internal set;
		} 
		public TimeToTrigger timeToTrigger 
		{
			get; 
			internal set;
		} 
		public IeReportingCellStatus OptionalreportingCellStatus 
		{
			get; 
			internal set;
		} 

			#region methods
			/// <summary>
			/// Has the longest mandatory chain in this group: bitmap, own threshold, w, other
			/// threshold, hysteresis, timeToTrigger. Swapping the two threshold steps would
			/// silently assign each one the other's bits, because both have the same type.
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
			IeAsn1OptionalBitmap BitmapOfOptionalFlagsIns = 
				new IeAsn1OptionalBitmap(); 
			// Still one optional member despite the extra mandatory fields, so the count stays 1.
			BitmapOfOptionalFlagsIns.Decode(frame, cursor, context, 1); 
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsIns;
			IeThreshold thresholdOwnSystemIns = new IeThreshold(); 
			thresholdOwnSystemIns.Decode(frame, cursor, context); 
			thresholdOwnSystem = thresholdOwnSystemIns;
			IeW wIns = new IeW(); 
			wIns.Decode(frame, cursor, context); 
			w = wIns;
			// A second IeThreshold instance is created so the two thresholds stay separate
			// objects.
			IeThreshold thresholdOtherSystemIns = new IeThreshold(); 
			thresholdOtherSystemIns.Decode(frame, cursor, context); 
			thresholdOtherSystem = thresholdOtherSystemIns;
			IeHysteresis hysteresisIns = new IeHysteresis(); 
			hysteresisIns.Decode(frame, cursor, context); 
			hysteresis = hysteresisIns;
			// The timeToTrigger index comes after all five nested decodes and is 4 bits wide here
			// as well.
			int timeToTriggerIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			timeToTrigger = (TimeToTrigger)timeToTriggerIndex;
			// Checks optional flag 0 before reading the trailing reportingCellStatus.
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeReportingCellStatus reportingCellStatusIns = new IeReportingCellStatus(); 
				reportingCellStatusIns.Decode(frame, cursor, context); 
				OptionalreportingCellStatus = reportingCellStatusIns;
			}

			}
			#endregion
		}
		
//CompressedModeMeasCapabTDD ::=                    SEQUENCE {
//		radioFrequencyBandTDD					RadioFrequencyBandTDD,
//		dl-MeasurementsTDD						BIT STRING (SIZE (1)),
//		ul-MeasurementsTDD						BIT STRING (SIZE (1))
//}
/// Type:CompressedModeMeasCapabTDD

		[Serializable(), 
			GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
		public class IeCompressedModeMeasCapabTDD 
		{
		/// <summary>
		/// Stored as an enum cast from a raw index. A value with no defined member is kept as a
		/// bare number.
		/// </summary>
		public RadioFrequencyBandTDD radioFrequencyBandTDD 
		{
			get; 
			internal set;
		} 
		public byte dl_MeasurementsTDD 
		{
			get; 
			internal set;
		} 
		public byte ul_MeasurementsTDD 
		{
			get; 
			internal set;
		} 

			#region methods
			/// <summary>
			/// Has no optional members and no bitmap. It reads a 2-bit band index, then two 1-bit
			/// measurement flags, in that order.
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
			// Width 2 allows indexes 0 to 3 before the cast to RadioFrequencyBandTDD.
			int radioFrequencyBandTDDIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			radioFrequencyBandTDD = (RadioFrequencyBandTDD)radioFrequencyBandTDDIndex;
			// dl_MeasurementsTDD is read before ul_MeasurementsTDD. Reversing these two reads
			// would swap the values, since both are single bits.
			dl_MeasurementsTDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			ul_MeasurementsTDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			}
			#endregion
		}
		
//Event2f ::= 				SEQUENCE {
//		usedFreqThreshold		Threshold,
//		usedFreqW				W,
//		hysteresis					HysteresisInterFreq,
//		timeToTrigger				TimeToTrigger,
//		reportingCellStatus	ReportingCellStatus OPTIONAL
//}
/// Type:Event2f

		[Serializable(), 
			GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
		public class IeEvent2f 
		{
		/// Bitmask of optional flags
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
		{
			get; 
			internal set;
		} 
		public IeThreshold usedFreqThreshold 
		{
			get; 
			internal set;
		} 
		public IeW usedFreqW 
		{
			get; 
			internal set;
		} 
		/// <summary>
		/// Unlike the 3x events, hysteresis here uses IeHysteresisInterFreq, so it decodes with
		/// that type's own layout.
		/// </summary>
		public IeHysteresisInterFreq hysteresis 
		{
			get; 
			internal set;
		} 
		public TimeToTrigger timeToTrigger 
		{
			get; 
			internal set;
		} 
		public IeReportingCellStatus OptionalreportingCellStatus 
		{
			get; 
			internal set;
		} 

			#region methods
			/// <summary>
			/// Reads the bitmap, usedFreqThreshold, usedFreqW, inter-frequency hysteresis, a 4-bit
			/// timeToTrigger, and optionally reportingCellStatus.
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
			IeAsn1OptionalBitmap BitmapOfOptionalFlagsIns = 
				new IeAsn1OptionalBitmap(); 
			// Event2f declares one optional member, so the bitmap count is 1.
			BitmapOfOptionalFlagsIns.Decode(frame, cursor, context, 1); 
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsIns;
			IeThreshold usedFreqThresholdIns = new IeThreshold(); 
			usedFreqThresholdIns.Decode(frame, cursor, context); 
			usedFreqThreshold = usedFreqThresholdIns;
			IeW usedFreqWIns = new IeW(); 
			usedFreqWIns.Decode(frame, cursor, context); 
			usedFreqW = usedFreqWIns;
			// Uses the inter-frequency hysteresis decoder, which is part of why Event2f's bit
			// layout differs from the 3x events.
			IeHysteresisInterFreq hysteresisIns = new IeHysteresisInterFreq(); 
			hysteresisIns.Decode(frame, cursor, context); 
			hysteresis = hysteresisIns;
			int timeToTriggerIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			timeToTrigger = (TimeToTrigger)timeToTriggerIndex;
			// Flag 0 controls reportingCellStatus, the only optional member here.
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeReportingCellStatus reportingCellStatusIns = new IeReportingCellStatus(); 
				reportingCellStatusIns.Decode(frame, cursor, context); 
				OptionalreportingCellStatus = reportingCellStatusIns;
			}

			}
			#endregion
		}
		
//Event2e ::= 				SEQUENCE {
//		hysteresis					HysteresisInterFreq,
//		timeToTrigger				TimeToTrigger,
//		reportingCellStatus	ReportingCellStatus OPTIONAL,
//		nonUsedFreqParameterList NonUsedFreqParameterList OPTIONAL
//}
/// Type:Event2e

		[Serializable(), 
			GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
		public class IeEvent2e 
		{
		/// Bitmask of optional flags
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
		{
			get; 
			internal set;
		} 
		public IeHysteresisInterFreq hysteresis 
		{
			get; 
			internal set;
		} 
		public TimeToTrigger timeToTrigger 
		{
			get; 
			internal set;
		} 
		public IeReportingCellStatus OptionalreportingCellStatus 
		{
			get; 
			internal set;
		} 
		/// <summary>
		/// Second optional member. It is governed by flag index 1.
		/// </summary>
		public IeNonUsedFreqParameterList OptionalnonUsedFreqParameterList 
		{
			get; 
			internal set;
		} 

			#region methods
			/// <summary>
			/// Decodes a 2-flag bitmap, hysteresis and timeToTrigger, then up to two optional
			/// members, tested in declaration order.
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
			IeAsn1OptionalBitmap BitmapOfOptionalFlagsIns = 
				new IeAsn1OptionalBitmap(); 
			// The count of 2 covers reportingCellStatus at index 0 and nonUsedFreqParameterList at
			// index 1.
			BitmapOfOptionalFlagsIns.Decode(frame, cursor, context, 2); 
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsIns;
			IeHysteresisInterFreq hysteresisIns = new IeHysteresisInterFreq(); 
			hysteresisIns.Decode(frame, cursor, context); 
			hysteresis = hysteresisIns;
			int timeToTriggerIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			timeToTrigger = (TimeToTrigger)timeToTriggerIndex;
			// If only the list is present, flag 0 is off, this block reads nothing, and the cursor
			// is still positioned at the list for the next check.
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeReportingCellStatus reportingCellStatusIns = new IeReportingCellStatus(); 
				reportingCellStatusIns.Decode(frame, cursor, context); 
				OptionalreportingCellStatus = reportingCellStatusIns;
			}
			// Flag 1 is tested after flag 0's member has finished decoding, so the list is read
			// from the bits that follow it.
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeNonUsedFreqParameterList nonUsedFreqParameterListIns = new IeNonUsedFreqParameterList(); 
				nonUsedFreqParameterListIns.Decode(frame, cursor, context); 
				OptionalnonUsedFreqParameterList = nonUsedFreqParameterListIns;
			}

			}
			#endregion
		}
		
//Event2d ::= 				SEQUENCE {
//		usedFreqThreshold		Threshold,
//		usedFreqW				W,
//		hysteresis					HysteresisInterFreq,
//		timeToTrigger				TimeToTrigger,
//		reportingCellStatus	ReportingCellStatus OPTIONAL
//}
/// Type:Event2d

		[Serializable(), 
			GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
		public class IeEvent2d 
		{
		/// Bitmask of optional flags
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
		{
			get; 
			internal set;
		} 
		public IeThreshold usedFreqThreshold 
		{
			get; 
			internal set;
		} 
		public IeW usedFreqW 
		{
			get; 
			internal set;
		} 
		public IeHysteresisInterFreq hysteresis 
		{
			get; 
			internal set;
		} 
		public TimeToTrigger timeToTrigger 
		{
			get; 
			internal set;
		} 
		public IeReportingCellStatus OptionalreportingCellStatus 
		{
			get; 
			internal set;
		} 

			#region methods
			/// <summary>
			/// Reads the same sequence as Event2f: bitmap, usedFreqThreshold, usedFreqW,
			/// inter-frequency hysteresis, timeToTrigger, and optional reportingCellStatus.
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
			IeAsn1OptionalBitmap BitmapOfOptionalFlagsIns = 
				new IeAsn1OptionalBitmap(); 
			// One optional flag for reportingCellStatus.
			BitmapOfOptionalFlagsIns.Decode(frame, cursor, context, 1); 
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsIns;
			IeThreshold usedFreqThresholdIns = new IeThreshold(); 
			usedFreqThresholdIns.Decode(frame, cursor, context); 
			usedFreqThreshold = usedFreqThresholdIns;
			IeW usedFreqWIns = new IeW(); 
			usedFreqWIns.Decode(frame, cursor, context); 
			usedFreqW = usedFreqWIns;
			IeHysteresisInterFreq hysteresisIns = new IeHysteresisInterFreq(); 
			hysteresisIns.Decode(frame, cursor, context); 
			hysteresis = hysteresisIns;
			// The 4-bit timeToTrigger index is read after the three nested decodes.
			int timeToTriggerIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			timeToTrigger = (TimeToTrigger)timeToTriggerIndex;
			// Optional reportingCellStatus is decoded only when flag 0 is set.
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeReportingCellStatus reportingCellStatusIns = new IeReportingCellStatus(); 
				reportingCellStatusIns.Decode(frame, cursor, context); 
				OptionalreportingCellStatus = reportingCellStatusIns;
			}

			}
			#endregion
		}
		
//Event2c ::= 				SEQUENCE {
//		hysteresis					HysteresisInterFreq,
//		timeToTrigger				TimeToTrigger,
//		reportingCellStatus	ReportingCellStatus OPTIONAL,
//		nonUsedFreqParameterList NonUsedFreqParameterList OPTIONAL
//}
/// Type:Event2c

		[Serializable(), 
			GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
		public class IeEvent2c 
		{
		/// Bitmask of optional flags
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
		{
			get; 
			internal set;
		} 
		public IeHysteresisInterFreq hysteresis 
		{
			get; 
			internal set;
		} 
		public TimeToTrigger timeToTrigger 
		{
			get; 
			internal set;
		} 
		public IeReportingCellStatus OptionalreportingCellStatus 
		{
			get; 
			internal set;
		} 
		public IeNonUsedFreqParameterList OptionalnonUsedFreqParameterList 
		{
			get; 
			internal set;
		} 

			#region methods
			/// <summary>
			/// Reads the same fields as Event2e: a 2-flag bitmap, inter-frequency hysteresis,
			/// timeToTrigger, then the two optional members, tested by flag indexes 0 and 1.
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
			IeAsn1OptionalBitmap BitmapOfOptionalFlagsIns = 
				new IeAsn1OptionalBitmap(); 
			// Two optional members, so two presence flags are decoded before any mandatory field.
			BitmapOfOptionalFlagsIns.Decode(frame, cursor, context, 2); 
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsIns;
			IeHysteresisInterFreq hysteresisIns = new IeHysteresisInterFreq(); 
			hysteresisIns.Decode(frame, cursor, context); 
			hysteresis = hysteresisIns;
			int timeToTriggerIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			timeToTrigger = (TimeToTrigger)timeToTriggerIndex;
			// With both flags set, reportingCellStatus is read first, then the parameter list.
			// With neither set, Decode ends after timeToTrigger.
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeReportingCellStatus reportingCellStatusIns = new IeReportingCellStatus(); 
				reportingCellStatusIns.Decode(frame, cursor, context); 
				OptionalreportingCellStatus = reportingCellStatusIns;
			}
			// Index 1 maps to nonUsedFreqParameterList. The property stays null on a fresh
			// instance when this flag is off.
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeNonUsedFreqParameterList nonUsedFreqParameterListIns = new IeNonUsedFreqParameterList(); 
				nonUsedFreqParameterListIns.Decode(frame, cursor, context); 
				OptionalnonUsedFreqParameterList = nonUsedFreqParameterListIns;
			}

			}
			#endregion
		}
}
