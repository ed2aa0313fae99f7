/*
 * Decodes a series of layer-3 information elements from a bit stream. Each class exposes
 * Decode(frame, cursor, context), which reads fields from frame.Data at the shared Cursor; every
 * read advances that cursor, so the order of reads fixes the bit layout. Nested elements are
 * decoded by creating them and passing on the same frame, cursor and context. Values already read
 * (flag bits, a version field, a length octet, a count) decide which optional sub-elements are
 * decoded and how many list items follow. Range problems are reported to the DecoderContext as
 * warnings, and decoding then goes on with the value as read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSystemInformation16_RestOctets
	{
		/// <summary>
		/// Null until Decode runs; afterwards it holds the nested element, which alone decides how
		/// many bits this rest-octets element consumes.
		/// </summary>
		public IeSI16_17_Rest rest {get; internal set;}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
		{
			var t0 = new IeSI16_17_Rest();
			t0.Decode(frame, cursor, context);
			rest = t0;
			
		}
	}
    
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeReducedGroupOrBroadcastCallReference
	{
		/// <summary>
		/// Reads nothing, so the cursor is left unchanged and whatever the caller decodes next
		/// starts at the same bit position.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
		{
		}
	}
    
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMultiRateConfiguration
	{
		public byte length {get; internal set;}
		public byte mrVersion {get; internal set;}
		public byte nscb {get; internal set;}
		public byte icmi {get; internal set;}
		public byte startMode {get; internal set;}
		public IeSetOfAmrCodecModes_SpeechVersion1 OptionalsetOfAmrCodecModesVersion1 {get; internal set;}
		public IeSetOfAmrCodecModes_SpeechVersion2 OptionalsetOfAmrCodecModesVersion2 {get; internal set;}
		public TagUNKNOWN_VERSION OptionalUNKNOWN_VERSION {get; internal set;}
		public TagONE_CODEC OptionalONE_CODEC {get; internal set;}
		public TagTHRESHOLD_1 OptionalTHRESHOLD_1 {get; internal set;}
		public TagTHRESHOLD_2 OptionalTHRESHOLD_2 {get; internal set;}
		public TagTHRESHOLD_3 OptionalTHRESHOLD_3 {get; internal set;}
		/// <summary>
		/// Reads a length octet, then an 8-bit header, then one speech-version sub-element chosen
		/// by mrVersion, then zero or more threshold tags chosen by length, all within a bit limit
		/// derived from length.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
		{
			length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			// An out-of-range length only adds a warning. The reported span is the octet just
			// read, from BitPosition - 8 to BitPosition - 1, and the raw value still drives the
			// branches below.
			if (length < 2 || length > 6)
			context.AddRangeFaultWarning("length", length, @"[2 - 6]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			
			// Pushes a limit of length * 8 bits, so length 4 gives 32 bits. The pop in the finally
			// block keeps pushes and pops balanced even when a nested Decode throws.
			cursor.PushBitLimit(length * 8);
			try
			{
				// mrVersion (3) + nscb (1) + icmi (1) + one skipped bit + startMode (2) make up
				// exactly the first 8 bits of the body.
				mrVersion = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				nscb = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				icmi = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				// Skips one bit between icmi and startMode without storing it.
				cursor.Move(1);
				startMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				
				// Exactly one of the three speech-version properties is set and the other two stay
				// null. Every mrVersion other than 1 or 2 (0 and 3 to 7) goes to
				// TagUNKNOWN_VERSION.
				if (mrVersion == 1)
				{
					var t0 = new IeSetOfAmrCodecModes_SpeechVersion1();
					t0.Decode(frame, cursor, context);
					OptionalsetOfAmrCodecModesVersion1 = t0;
				}
				else if (mrVersion == 2)
				{
					var t0 = new IeSetOfAmrCodecModes_SpeechVersion2();
					t0.Decode(frame, cursor, context);
					OptionalsetOfAmrCodecModesVersion2 = t0;
				}
				else
				{
					var t0 = new TagUNKNOWN_VERSION();
					t0.Decode(frame, cursor, context);
					OptionalUNKNOWN_VERSION = t0;
				}
				
				// These tags depend only on length. Length 2 gives ONE_CODEC, 3 gives no tag, 4
				// gives THRESHOLD_1, 5 gives THRESHOLD_1 and 2, and 6 gives all three thresholds.
				// They must be decoded in this order because each one continues from where the
				// previous one left the cursor.
				if (length == 2)
				{
					var t0 = new TagONE_CODEC();
					t0.Decode(frame, cursor, context);
					OptionalONE_CODEC = t0;
				}
				
				if (length >= 4)
				{
					var t0 = new TagTHRESHOLD_1();
					t0.Decode(frame, cursor, context);
					OptionalTHRESHOLD_1 = t0;
				}
				
				if (length >= 5)
				{
					var t0 = new TagTHRESHOLD_2();
					t0.Decode(frame, cursor, context);
					OptionalTHRESHOLD_2 = t0;
				}
				
				if (length >= 6)
				{
					var t0 = new TagTHRESHOLD_3();
					t0.Decode(frame, cursor, context);
					OptionalTHRESHOLD_3 = t0;
				}
				
			}
			finally
			{
				cursor.PopBitLimit();
			}
			
		}
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagUNKNOWN_VERSION
		{
			public IeDummyIE UnknownSpeechVersion {get; internal set;}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
			{
				// Skips 8 bits before handing the cursor to IeDummyIE.
				cursor.Move(8);
				
				var t0 = new IeDummyIE();
				t0.Decode(frame, cursor, context);
				UnknownSpeechVersion = t0;
				
			}
		}
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagONE_CODEC
		{
			/// <summary>
			/// Consumes no bits; a non-null OptionalONE_CODEC only records that length was 2.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
			{
			}
		}
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTHRESHOLD_1
		{
			public byte threshold1 {get; internal set;}
			public byte hysteresis1 {get; internal set;}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
			{
				// Skips 2 bits, then reads 6 + 4 bits, so this tag takes 12 bits in all.
				cursor.Move(2);
				threshold1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				hysteresis1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				
			}
		}
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTHRESHOLD_2
		{
			public byte threshold2 {get; internal set;}
			public byte hysteresis2 {get; internal set;}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
			{
				// Unlike TagTHRESHOLD_1 there is no leading skip, so this tag takes 6 + 4 = 10
				// bits.
				threshold2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				hysteresis2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				
			}
		}
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTHRESHOLD_3
		{
			public byte threshold3 {get; internal set;}
			public byte hysteresis3 {get; internal set;}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
			{
				threshold3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				hysteresis3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				
			}
		}
	}
    
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Ie_3GCsgDescriptionStruct_9_1_54
	{
		/// <summary>
		/// Backing field that the getter replaces with an empty read-only collection, so
		/// CsgPscSplitArray never returns null, even before Decode runs.
		/// </summary>
		ReadOnlyCollection<CsgPscSplitArrayElement> m_csgPscSplitArray;
		public ReadOnlyCollection<CsgPscSplitArrayElement> CsgPscSplitArray
		{
			get
			{
				if (m_csgPscSplitArray == null)
				{
					m_csgPscSplitArray = new ReadOnlyCollection<CsgPscSplitArrayElement>(new List<CsgPscSplitArrayElement>());
				}
				return m_csgPscSplitArray;
			}
			internal set {m_csgPscSplitArray = value;}
		}
		
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class CsgPscSplitArrayElement
		{
			public IePscGroup CsgPscSplit {get; internal set;}
			ReadOnlyCollection<byte> m_utranFrequencyIndexArray;
			public ReadOnlyCollection<byte> UtranFrequencyIndexArray
			{
				get
				{
					if (m_utranFrequencyIndexArray == null)
					{
						m_utranFrequencyIndexArray = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m_utranFrequencyIndexArray;
				}
				internal set {m_utranFrequencyIndexArray = value;}
			}
			/// <summary>
			/// Decodes an IePscGroup, then at most 64 five-bit indices, each preceded by a 1 bit. A
			/// 0 bit ends the list and is consumed. For example, bits 1 00011 1 00101 0 give [3, 5]
			/// and use 13 bits. If 64 indices are read, no terminating bit is read.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var t0 = new IePscGroup();
				t0.Decode(frame, cursor, context);
				CsgPscSplit = t0;
				List<byte> t1 = new List<byte>(64);
				for (int i0 = 0; i0 < 64; i0++)
				{
					if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1)
					{
						t1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
					}
					else
					{
						break;
					}
				}
				
				UtranFrequencyIndexArray = new ReadOnlyCollection<byte>(t1);
				
			}
		}
		ReadOnlyCollection<UtranCsgDedicatedFrequenciesElement> m_utranCsgDedicatedFrequencies;
		public ReadOnlyCollection<UtranCsgDedicatedFrequenciesElement> UtranCsgDedicatedFrequencies
		{
			get
			{
				if (m_utranCsgDedicatedFrequencies == null)
				{
					m_utranCsgDedicatedFrequencies = new ReadOnlyCollection<UtranCsgDedicatedFrequenciesElement>(new List<UtranCsgDedicatedFrequenciesElement>());
				}
				return m_utranCsgDedicatedFrequencies;
			}
			internal set {m_utranCsgDedicatedFrequencies = value;}
		}
		
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class UtranCsgDedicatedFrequenciesElement
		{
			/// <summary>
			/// Decode sets exactly one of these two properties, and the other stays null.
			/// </summary>
			public ushort? OptionalCsgFddUarfcn {get; internal set;}
			public ushort? OptionalCsgTddUarfcn {get; internal set;}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// A 0 selector bit picks the FDD field and a 1 picks the TDD field. Both take 14
				// bits, so each element uses 15 bits.
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x0)
				{
					OptionalCsgFddUarfcn = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
					
				}
				else
				{
					OptionalCsgTddUarfcn = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
					
				}
				
			}
		}
		
		/// <summary>
		/// Decodes two presence-bit lists, each capped at 64 entries. The second list starts right
		/// after the first list's terminating 0 bit, so a bad entry in the first list shifts
		/// everything that follows.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
		{
			List<CsgPscSplitArrayElement> t0 = new List<CsgPscSplitArrayElement>(64);
			int i0;
			for (i0 = 0; i0 < 64; i0++)
			{
				// A 1 bit announces another CsgPscSplitArrayElement; that element's own nested
				// list then runs before the next presence bit of this outer list is read.
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1)
				{
					CsgPscSplitArrayElement t1;
					t1 = new CsgPscSplitArrayElement();
					t1.Decode(frame, cursor, context);
					t0.Add(t1);
				}
				else
				{
					break;
				}
			}
			
			CsgPscSplitArray = new ReadOnlyCollection<CsgPscSplitArrayElement>(t0);
			
			List<UtranCsgDedicatedFrequenciesElement> t2 = new List<UtranCsgDedicatedFrequenciesElement>(64);
			for (int i1 = 0; i1 < 64; i1++)
			{
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1)
				{
					UtranCsgDedicatedFrequenciesElement t3;
					t3 = new UtranCsgDedicatedFrequenciesElement();
					t3.Decode(frame, cursor, context);
					t2.Add(t3);
				}
				else
				{
					break;
				}
			}
			
			UtranCsgDedicatedFrequencies = new ReadOnlyCollection<UtranCsgDedicatedFrequenciesElement>(t2);
			
		}
	}
    
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeChannelDescription3
	{
		public byte tsc {get; internal set;}
		public byte hopping {get; internal set;}
		public TagHOP OptionalHOP {get; internal set;}
		public TagNOHOP OptionalNOHOP {get; internal set;}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
		{
			// tsc (3) and hopping (1) are followed by 12 more bits on either branch, so this
			// element always uses 16 bits.
			tsc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			hopping = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			// When hopping is 1, maio and hsn (6 + 6 bits) are read into OptionalHOP. Any other
			// value reads spare and arfcn (2 + 10 bits) into OptionalNOHOP. Only one of the two
			// properties is set.
			if (hopping == 0x1)
			{
				var t0 = new TagHOP();
				t0.Decode(frame, cursor, context);
				OptionalHOP = t0;
			}
			else
			{
				var t0 = new TagNOHOP();
				t0.Decode(frame, cursor, context);
				OptionalNOHOP = t0;
			}
		}
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagHOP
		{
			public byte maio {get; internal set;}
			public byte hsn {get; internal set;}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
			{
				maio = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				hsn = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}
		}
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNOHOP
		{
			public byte spare {get; internal set;}
			public ushort arfcn {get; internal set;}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
			{
				spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				arfcn = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			}
		}
	}
    
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeVgcsCipheringParameters
	{
		public byte Length {get; internal set;}
		public byte spare {get; internal set;}
		public byte rand_ind {get; internal set;}
		public byte lac_ind {get; internal set;}
		public byte cell_ind {get; internal set;}
		public byte b22Count {get; internal set;}
		public byte cell_global_count {get; internal set;}
		public IeCellIdentity OptionalcellIdentity {get; internal set;}
		public IeLocationAreaIdentification Optionallai {get; internal set;}
		public TagVSTK_RAND OptionalVSTK_RAND {get; internal set;}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
		{
			// Length is checked against [1 - 13] but is not used to limit or skip bits. How much
			// is consumed depends only on the indicator bits read next.
			Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			if (Length < 1 || Length > 13)
			context.AddRangeFaultWarning("Length", Length, @"[1 - 13]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			
			// spare (2) + rand_ind + lac_ind + cell_ind + b22Count (1 each) + cell_global_count
			// (2) make up one 8-bit octet.
			spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			rand_ind = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			lac_ind = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cell_ind = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			b22Count = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cell_global_count = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			
			// The optional parts are decoded as cell identity, then LAI, then VSTK_RAND, which is
			// not the order their indicator bits appear in. Reordering these blocks would change
			// which bits each one reads.
			if (cell_ind == 0x1)
			{
				var t0 = new IeCellIdentity();
				t0.Decode(frame, cursor, context);
				OptionalcellIdentity = t0;
			}
			
			if (lac_ind == 0x1)
			{
				var t0 = new IeLocationAreaIdentification();
				t0.Decode(frame, cursor, context);
				Optionallai = t0;
			}
			
			if (rand_ind == 0x1)
			{
				var t0 = new TagVSTK_RAND();
				t0.Decode(frame, cursor, context);
				OptionalVSTK_RAND = t0;
			}
			
		}
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVSTK_RAND
		{
			public IeVstkRand vstkRand {get; internal set;}
			public byte spare2 {get; internal set;}
			/// <summary>
			/// Decodes IeVstkRand, then reads 4 trailing spare bits; this tag is entered only when
			/// rand_ind is 1.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
			{
				var t0 = new IeVstkRand();
				t0.Decode(frame, cursor, context);
				vstkRand = t0;
				
				spare2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}
	}
    
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCnToMsTransparentInformation
	{
		/// <summary>
		/// Reads nothing and leaves the cursor unchanged.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
		{
		}
	}
    
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSystemInformation18_20_RestOctets
	{
		public byte SI_18_CHANGE_MARK {get; internal set;}
		public byte SI_18_INDEX {get; internal set;}
		public byte SI_18_LAST {get; internal set;}
		public byte spare {get; internal set;}
		public IeNonGsmMessageContainer ngm {get; internal set;}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
		{
			// SI_18_CHANGE_MARK (2) + SI_18_INDEX (3) + SI_18_LAST (1) + spare (2) fill one octet;
			// everything after it is passed to IeNonGsmMessageContainer.
			SI_18_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			SI_18_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			SI_18_LAST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			
			var t0 = new IeNonGsmMessageContainer();
			t0.Decode(frame, cursor, context);
			ngm = t0;
			
		}
	}
    
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEutranMeasurementReportStruct_9_1_55
	{
		/// <summary>
		/// The raw 2-bit count field, which is one less than the number of entries in Cells.
		/// </summary>
		public byte N_EUTRAN {get; internal set;}
		ReadOnlyCollection<CellsElement> m_cells;
		public ReadOnlyCollection<CellsElement> Cells
		{
			get
			{
				if (m_cells == null)
				{
					m_cells = new ReadOnlyCollection<CellsElement>(new List<CellsElement>());
				}
				return m_cells;
			}
			internal set {m_cells = value;}
		}
		
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class CellsElement
		{
			public byte EutranFrequencyIndex {get; internal set;}
			public ushort CellIdentity {get; internal set;}
			public byte ReportingQuantity {get; internal set;}
			/// <summary>
			/// Each cell takes 3 + 9 + 6 = 18 bits, with no presence bit in front of it.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				EutranFrequencyIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				CellIdentity = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
				ReportingQuantity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}
		}
		
		/// <summary>
		/// Reads a 2-bit count and decodes N_EUTRAN + 1 cells, so 1 to 4 cells. The cap of 5 in the
		/// capacity and the loop is never reached by a 2-bit value. For example, N_EUTRAN 2 gives 3
		/// cells and 54 bits after the count.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
		{
			N_EUTRAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			List<CellsElement> t0 = new List<CellsElement>(N_EUTRAN + 1 <= 5 ? N_EUTRAN + 1 : 5);
			for (int i0 = 0; i0 < 5 && i0 < N_EUTRAN + 1; i0++)
			{
				CellsElement t1;
				t1 = new CellsElement();
				t1.Decode(frame, cursor, context);
				t0.Add(t1);
			}
			
			Cells = new ReadOnlyCollection<CellsElement>(t0);
			
		}
	}
    
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellOptions_SACCH
	{
		public byte dtx1 {get; internal set;}
		public byte pwrc {get; internal set;}
		public byte dtx2 {get; internal set;}
		public byte rlt {get; internal set;}
		/// <summary>
		/// dtx1 (1) + pwrc (1) + dtx2 (2) + rlt (4) read one full octet in this order.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
		{
			dtx1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			pwrc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			dtx2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			rlt = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
	}
    
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSystemInformation23_RestOctets
	{
		/// <summary>
		/// Reads nothing, so the cursor is not moved.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
		{
		}
	}
    
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUplinkAccessIndication
	{
		/// <summary>
		/// Reads nothing, so the cursor is not moved.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)	
		{
		}
	}
}
