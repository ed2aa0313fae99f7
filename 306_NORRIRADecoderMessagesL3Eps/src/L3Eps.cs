/*
 * Decodes several bit-packed information elements from a DataFrame. Each class has a Decode(frame,
 * cursor, context) method that reads its fields in order through
 * DataBitConverter.ToUInt32BigEndian, using a fixed bit width for each field, and all reads share
 * one cursor. Nested elements are built and decoded with that same cursor, so the order of the
 * Decode calls must match the order of the bits in the frame. Optional parts are guarded by an
 * IeAsn1OptionalBitmap that is read first. The choice element reads a branch index and then
 * decodes only that branch. Results are stored through internal setters, so callers outside the
 * assembly can only read them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3EpsInner;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCQI_ReportAperiodic_r10
	{
		/// <summary>
		/// Holds the one-bit branch index read at the start of Decode.
		/// </summary>
		private byte choice2;
		
		public byte _choice_2
		{
			get
			{
				return choice2;
			}
			
			internal set
			{
				choice2 = value;
			}
		}
		
		private IeCQI_ReportAperiodic_r10.Tagrelease release;
		
		public IeCQI_ReportAperiodic_r10.Tagrelease Optionalrelease
		{
			get
			{
				return release;
			}
			
			internal set
			{
				release = value;
			}
		}
		
		private IeCQI_ReportAperiodic_r10.Tagsetup setup;
		
		public IeCQI_ReportAperiodic_r10.Tagsetup Optionalsetup
		{
			get
			{
				return setup;
			}
			
			internal set
			{
				setup = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// One bit selects the branch: 0 decodes Tagrelease and 1 decodes Tagsetup. Only the
			// selected branch's property is assigned, and the other stays null.
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
				case 0:
				{
					IeCQI_ReportAperiodic_r10.Tagrelease releaseValue = new IeCQI_ReportAperiodic_r10.Tagrelease();
					releaseValue.Decode(frame, cursor, context);
					Optionalrelease = releaseValue;
					return ;
				}
				case 1:
				{
					IeCQI_ReportAperiodic_r10.Tagsetup setupValue = new IeCQI_ReportAperiodic_r10.Tagsetup();
					setupValue.Decode(frame, cursor, context);
					Optionalsetup = setupValue;
					return ;
				}
				default:
				{
					return ;
				}
			}
		}
		
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagrelease
		{
			/// <summary>
			/// Reads no bits, so choosing release consumes only the choice bit.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagsetup
		{
			private IeAsn1OptionalBitmap optionalFlags;
			
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagssetup
			{
				get
				{
					return optionalFlags;
				}
				
				internal set
				{
					optionalFlags = value;
				}
			}
			
			private CQI_ReportModeAperiodic reportMode;
			
			public CQI_ReportModeAperiodic cqi_ReportModeAperiodic_r10
			{
				get
				{
					return reportMode;
				}
				
				internal set
				{
					reportMode = value;
				}
			}
			
			private IeCQI_ReportAperiodic_r10.Tagsetup.TagaperiodicCSI_Trigger_r10 csiTrigger;
			
			public IeCQI_ReportAperiodic_r10.Tagsetup.TagaperiodicCSI_Trigger_r10 OptionalaperiodicCSI_Trigger_r10
			{
				get
				{
					return csiTrigger;
				}
				
				internal set
				{
					csiTrigger = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// A one-flag bitmap comes before the mode field, and its flag 0 says whether the
				// trigger follows after the mode.
				IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
				bitmap.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagssetup = bitmap;
				// The mode is a 3-bit value cast straight to the enum; for example, bits 101 give
				// CQI_ReportModeAperiodic value 5.
				int modeValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				cqi_ReportModeAperiodic_r10 = (CQI_ReportModeAperiodic)modeValue;
				// When the flag is unset, no trigger bits are read and
				// OptionalaperiodicCSI_Trigger_r10 stays null.
				if (BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(0))
				{
					IeCQI_ReportAperiodic_r10.Tagsetup.TagaperiodicCSI_Trigger_r10 trigger = new IeCQI_ReportAperiodic_r10.Tagsetup.TagaperiodicCSI_Trigger_r10();
					trigger.Decode(frame, cursor, context);
					OptionalaperiodicCSI_Trigger_r10 = trigger;
				}
			}
			
			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagaperiodicCSI_Trigger_r10
			{
				private ReadOnlyCollection<byte> m__BitStringArray_trigger1_r10;
				
				/// <summary>
				/// The getter replaces a null field with an empty read-only list, so callers get an
				/// empty collection rather than null before Decode has run.
				/// </summary>
				public ReadOnlyCollection<byte> _BitStringArray_trigger1_r10
				{
					get
					{
						if (m__BitStringArray_trigger1_r10 == null)
						{
							m__BitStringArray_trigger1_r10 = new ReadOnlyCollection<byte>(new List<byte>());
						}
						return m__BitStringArray_trigger1_r10;
					}
					
					internal set
					{
						m__BitStringArray_trigger1_r10 = value;
					}
				}
				
				private ReadOnlyCollection<byte> m__BitStringArray_trigger2_r10;
				
				public ReadOnlyCollection<byte> _BitStringArray_trigger2_r10
				{
					get
					{
						if (m__BitStringArray_trigger2_r10 == null)
						{
							m__BitStringArray_trigger2_r10 = new ReadOnlyCollection<byte>(new List<byte>());
						}
						return m__BitStringArray_trigger2_r10;
					}
					
					internal set
					{
						m__BitStringArray_trigger2_r10 = value;
					}
				}
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Each trigger is a fixed 8-bit string stored one bit per byte, so each list
					// holds eight entries of 0 or 1. trigger1 is read before trigger2, which takes
					// 16 bits in all.
					List<byte> olist = new List<byte>(8);
					for (int i = 0; i < 8; i++)
					{
						olist.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					}
					_BitStringArray_trigger1_r10 = new ReadOnlyCollection<byte>(olist);
					olist = new List<byte>(8);
					for (int i = 0; i < 8; i++)
					{
						olist.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					}
					_BitStringArray_trigger2_r10 = new ReadOnlyCollection<byte>(olist);
				}
			}
		}
	}
	
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIMSI_Digit
	{
		private byte digit;
		
		public byte IMSI_Digit
		{
			get
			{
				return digit;
			}
			
			internal set
			{
				digit = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Reads a 4-bit digit, so the stored value is in the range 0 to 15.
			IMSI_Digit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
	}
	
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellInfoUTRA_TDD_r9
	{
		private IePhysCellIdUTRA_TDD physCellId;
		
		public IePhysCellIdUTRA_TDD physCellId_r9
		{
			get
			{
				return physCellId;
			}
			
			internal set
			{
				physCellId = value;
			}
		}
		
		private IeUtraBcchContainer bcchContainer;
		
		public IeUtraBcchContainer utra_BCCH_Container_r9
		{
			get
			{
				return bcchContainer;
			}
			
			internal set
			{
				bcchContainer = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The cell id is read before the BCCH container, and the two reads must stay in this
			// order to follow the frame's layout.
			IePhysCellIdUTRA_TDD cellId = new IePhysCellIdUTRA_TDD();
			cellId.Decode(frame, cursor, context);
			physCellId_r9 = cellId;
			IeUtraBcchContainer container = new IeUtraBcchContainer();
			container.Decode(frame, cursor, context);
			utra_BCCH_Container_r9 = container;
		}
	}
	
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeObtainLocationConfig_r11
	{
		private IeAsn1OptionalBitmap optionalFlags;
		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return optionalFlags;
			}
			
			internal set
			{
				optionalFlags = value;
			}
		}
		
		private IeDummyIE obtainLocation;
		
		public IeDummyIE OptionalobtainLocation_r11
		{
			get
			{
				return obtainLocation;
			}
			
			internal set
			{
				obtainLocation = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
			// The bitmap carries one flag, and the obtainLocation element is read only when flag 0
			// is set; otherwise the property stays null.
			bitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = bitmap;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDummyIE location = new IeDummyIE();
				location.Decode(frame, cursor, context);
				OptionalobtainLocation_r11 = location;
			}
		}
	}
	
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMeasId
	{
		private byte measId;
		
		public byte MeasId
		{
			get
			{
				return measId;
			}
			
			internal set
			{
				measId = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The 5-bit field is stored offset by one, so raw values 0 to 31 become 1 to 32; for
			// example, raw 4 gives MeasId 5.
			MeasId = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
		}
	}
	
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellInfoUTRA_TDD_r10
	{
		private IePhysCellIdUTRA_TDD physCellId;
		
		public IePhysCellIdUTRA_TDD physCellId_r10
		{
			get
			{
				return physCellId;
			}
			
			internal set
			{
				physCellId = value;
			}
		}
		
		private IeARFCN_ValueUTRA carrierFreq;
		
		public IeARFCN_ValueUTRA carrierFreq_r10
		{
			get
			{
				return carrierFreq;
			}
			
			internal set
			{
				carrierFreq = value;
			}
		}
		
		private IeUtraBcchContainer bcchContainer;
		
		public IeUtraBcchContainer utra_BCCH_Container_r10
		{
			get
			{
				return bcchContainer;
			}
			
			internal set
			{
				bcchContainer = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Unlike the r9 element, this one reads a carrier frequency between the cell id and
			// the BCCH container.
			IePhysCellIdUTRA_TDD cellId = new IePhysCellIdUTRA_TDD();
			cellId.Decode(frame, cursor, context);
			physCellId_r10 = cellId;
			IeARFCN_ValueUTRA frequency = new IeARFCN_ValueUTRA();
			frequency.Decode(frame, cursor, context);
			carrierFreq_r10 = frequency;
			IeUtraBcchContainer container = new IeUtraBcchContainer();
			container.Decode(frame, cursor, context);
			utra_BCCH_Container_r10 = container;
		}
	}
	
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeN1PUCCH_AN_PersistentList
	{
		/// <summary>
		/// Backing list for _sequence_1; it stays null until Decode assigns it or the getter
		/// substitutes an empty list.
		/// </summary>
		private ReadOnlyCollection<ushort> m__sequence_1;
		
		private byte sequenceSize;
		
		public byte _sequence_1_size
		{
			get
			{
				return sequenceSize;
			}
			
			internal set
			{
				sequenceSize = value;
			}
		}
		
		public ReadOnlyCollection<ushort> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m__sequence_1;
			}
			
			internal set
			{
				m__sequence_1 = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The list length is a 2-bit value plus one, giving 1 to 4; for example, raw 3 gives a
			// size of 4.
			_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
			int count;
			// Capping the count at 4 keeps the loop and the list within the four-entry bound that
			// the length field allows.
			if (_sequence_1_size <= 4)
			{
				count = _sequence_1_size;
			}
			else
			{
				count = 4;
			}
			List<ushort> olist = new List<ushort>(count);
			for (int i = 0; i < count; i++)
			{
				// Each entry is an 11-bit value, so a list of size 3 consumes 2 + 33 = 35 bits.
				olist.Add((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11));
			}
			_sequence_1 = new ReadOnlyCollection<ushort>(olist);
		}
	}
}
