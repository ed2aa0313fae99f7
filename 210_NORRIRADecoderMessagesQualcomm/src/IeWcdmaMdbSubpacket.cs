/*
 * Decodes a WCDMA subpacket from a frame by reading fields in order from one shared bit cursor.
 * The caller supplies the subpacket version. Version 1 is parsed into a TagVersion1, which reads a
 * carrier number, a cell count and then that many WcdmaCellsElement records. Any other version is
 * handed to IeDummyIE. A single Decode call sets only one of the two optional properties and
 * leaves the other null. Every read advances the same cursor, so the fields must be decoded in
 * exactly the order written here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeWcdmaMdbSubpacket
	{
		#region Properties

		private TagVersion1 m_optionalVersion1;
		public TagVersion1 OptionalVersion1
		{
			// Default Get() without checking for null
			get
			{
				return checked(m_optionalVersion1);
			}
			// Default Set() without setting _ItemBehavior flag
			internal set
			{
				m_optionalVersion1 = value;
			}
		}

		private IeDummyIE m_optionalUnknownVersion;
		public IeDummyIE OptionalUnknownVersion
		{
			// Default Get() without checking for null
			get
			{
				return checked(m_optionalUnknownVersion);
			}
			// Default Set() without setting _ItemBehavior flag
			internal set
			{
				m_optionalUnknownVersion = value;
			}
		}

		#endregion
		/// <summary>
		/// The layout is chosen by SubpacketVersion alone. For example, version 0 or 2 takes the
		/// IeDummyIE branch and leaves OptionalVersion1 null, so callers must check which property
		/// was filled.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
		{
			if (SubpacketVersion == 1)
			{
				TagVersion1 _Version1 = new TagVersion1();
				_Version1.Decode(frame, cursor, context);
				this.OptionalVersion1 = _Version1;
			}
			else
			{
				IeDummyIE _UnknownVersion = new IeDummyIE();
				_UnknownVersion.Decode(frame, cursor, context);
				this.OptionalUnknownVersion = _UnknownVersion;
			}
		}
		#region "ie"

		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion1
		{
			#region Properties

			private ushort m_uarfcn;
			public ushort Uarfcn
			{
				get
				{
					return checked(m_uarfcn);
				}
				internal set
				{
					m_uarfcn = value;
				}
			}

			private byte m_numCells;
			public byte NumCells
			{
				get
				{
					return checked(m_numCells);
				}
				internal set
				{
					m_numCells = value;
				}
			}

			private ReadOnlyCollection<WcdmaCellsElement> m_wcdmaCells;
			public ReadOnlyCollection<WcdmaCellsElement> WcdmaCells
			{
				get
				{
					// Creates and caches an empty collection on first use, so this getter never
					// returns null, even before Decode runs or when NumCells is zero.
					if (m_wcdmaCells == null)
					{
						m_wcdmaCells = new ReadOnlyCollection<WcdmaCellsElement>(new List<WcdmaCellsElement>());
					}
					return m_wcdmaCells;
				}
				internal set
				{
					m_wcdmaCells = value;
				}
			}
			#endregion
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Uarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				// Reads the next 16-bit little-endian word, which packs the cell count with
				// padding bits. The frame cursor moves past the whole word here, so the bit picks
				// below work on a local copy.
				uint _Value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				// The size expression evaluates to 2, because shift binds looser than addition and
				// the result is 2 << 0. The word is stored high byte first.
				byte[] _Array = new byte[checked((2 - 1 + 1) << 0 - 1 + 1)];
				Cursor _rOffset = new ReverseCursor(16, true);
				_Array[0] = (byte)((_Value >> 8) & 255);
				_Array[1] = (byte)(_Value & 255);
				// The cell count is a 6-bit field of the word. Move(10) then steps the local
				// cursor over the other 10 bits, so 6 + 10 covers the full 16.
				NumCells = (byte)(DataBitConverter.ToUInt32BigEndian(_Array, _rOffset, 6));
				_rOffset.Move(10);
				// The cap of 64 limits both the list capacity and the loop below, so at most 64
				// records are read whatever count is stored.
				int size = ((NumCells <= 64) ? NumCells : 64);
				List<WcdmaCellsElement> _temp = new List<WcdmaCellsElement>(size);

				// Records follow the count word back to back and are each decoded from the shared
				// cursor. With NumCells 3, the loop reads three records in turn.
				for (int i = 0; ((i < 64) && (i < NumCells)); i++)
				{
					WcdmaCellsElement item = new WcdmaCellsElement();
					item.Decode(frame, cursor, context);
					_temp.Add(item);
				}
				WcdmaCells = new ReadOnlyCollection<WcdmaCellsElement>(_temp);

			}
			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class WcdmaCellsElement
			{
				#region Properties

				private ushort m_psc;
				public ushort Psc
				{
					get
					{
						return checked(m_psc);
					}
					internal set
					{
						m_psc = value;
					}
				}

				private short m_energy;
				public short Energy
				{
					get
					{
						return checked(m_energy);
					}
					internal set
					{
						m_energy = value;
					}
				}

				private byte m_csgCell;
				public byte CsgCell
				{
					get
					{
						return checked(m_csgCell);
					}
					internal set
					{
						m_csgCell = value;
					}
				}

				private uint m_pnPos;
				public uint PnPos
				{
					get
					{
						return checked(m_pnPos);
					}
					internal set
					{
						m_pnPos = value;
					}
				}

				private short m_cpichRscp;
				public short CpichRscp
				{
					get
					{
						return checked(m_cpichRscp);
					}
					internal set
					{
						m_cpichRscp = value;
					}
				}

				private short m_cpichRssi;
				public short CpichRssi
				{
					get
					{
						return checked(m_cpichRssi);
					}
					internal set
					{
						m_cpichRssi = value;
					}
				}

				private short m_cpichEcNo;
				public short CpichEcNo
				{
					get
					{
						return checked(m_cpichEcNo);
					}
					internal set
					{
						m_cpichEcNo = value;
					}
				}

				private ushort m_drxCycleCntSinceLastMeas;
				public ushort DrxCycleCntSinceLastMeas
				{
					get
					{
						return checked(m_drxCycleCntSinceLastMeas);
					}
					internal set
					{
						m_drxCycleCntSinceLastMeas = value;
					}
				}

				private byte m_srxLev;
				public byte SrxLev
				{
					get
					{
						return checked(m_srxLev);
					}
					internal set
					{
						m_srxLev = value;
					}
				}

				private byte m_tResel;
				public byte TResel
				{
					get
					{
						return checked(m_tResel);
					}
					internal set
					{
						m_tResel = value;
					}
				}

				private uint m_sQual;
				public uint SQual
				{
					get
					{
						return checked(m_sQual);
					}
					internal set
					{
						m_sQual = value;
					}
				}
				#endregion
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					Psc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					// A value above 511 is still stored, but it raises a range warning over the 16
					// bits just read. For example, with the cursor at bit 80, the warning reports
					// bits 64 through 79.
					if (this.Psc > 511)
					{
						context.AddRangeFaultWarning("", checked(Psc), "", checked(cursor.BitPosition - 16), checked(cursor.BitPosition - 1));
					}
					Energy = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
					// This is another packed 16-bit word. Only its first bit becomes CsgCell, and
					// Move(15) skips the rest on the local cursor, while the frame cursor is
					// already past the full word.
					uint _Value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] _Array = new byte[checked((2 - 1 + 1) << 0 - 1 + 1)];
					Cursor _rOffset = new ReverseCursor(16, true);
					_Array[0] = (byte)((_Value >> 8) & 255);
					_Array[1] = (byte)(_Value & 255);
					CsgCell = (byte)(DataBitConverter.ToUInt32BigEndian(_Array, _rOffset, 1));
					_rOffset.Move(15);
					// The remaining fields are read in place from the frame cursor with no range
					// checks. Together with the fields above, each record takes 24 bytes.
					PnPos = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					CpichRscp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
					CpichRssi = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
					CpichEcNo = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
					DrxCycleCntSinceLastMeas = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					SrxLev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					TResel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					SQual = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

				}
			}
		}
		#endregion
	}
}
