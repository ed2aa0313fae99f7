/*
 * Decodes a measurement element: a one-byte Length, a little-endian 16-bit EarfcnDl and a list of
 * four-byte cell entries whose count is derived from Length. Decode reads the header, then calls
 * CellsElement.Decode once per entry on the same cursor, and publishes the list as a read-only
 * collection through Cells.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
		
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeGeneralMeasurements
	{

		/// <summary>
		/// This stays null until Decode or the lazy getter assigns it.
		/// </summary>
		private ReadOnlyCollection<CellsElement> m_cells;			
		
		private byte _Length;
		public byte Length
		{
			get
			{
				return this._Length;
			}
			internal set
			{
				this._Length = value;
			}
		}
	
		private ushort _EarfcnDl;
		public ushort EarfcnDl
		{
			get
			{
				return this._EarfcnDl;
			}
			internal set
			{
				this._EarfcnDl = value;
			}
		}
	
		public ReadOnlyCollection<CellsElement> Cells
		{
			get
			{
				// Before any Decode, callers get an empty collection instead of null.
				if (this.m_cells == null)
				{
				    this.m_cells = new ReadOnlyCollection<CellsElement>(new List<CellsElement>());
				}
				return this.m_cells;
			}
			internal set
			{
				this.m_cells = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);			
			this.EarfcnDl = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<CellsElement> __Cells;
			// Subtracting 2 removes the EarfcnDl bytes, and dividing by 4 gives the entry count.
			// Length 14 gives 3 cells, and Length 0 or 1 gives 0 because integer division
			// truncates toward zero. Length 255 gives 63, so the cap equals the byte maximum.
			if ((this.Length - 2) / 4 > 63)
			{
				__Cells = new List<CellsElement>(63);
			}
			else
			{
				__Cells = new List<CellsElement>((this.Length - 2) / 4);
			}
			byte i = 0;
			while (i < 63 && i < (this.Length - 2) / 4)			
			{
				// The loop stops quietly when less than one 32-bit entry remains, keeping the
				// entries already read and never decoding a partial one.
				if (cursor.BitsLeft < 32)
				{
				    break;
				}
				CellsElement val = new CellsElement();
				val.Decode(frame, cursor, context);				
				__Cells.Add(val);
				i++;
			}
			this.Cells = new ReadOnlyCollection<CellsElement>(__Cells);
		}

		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class CellsElement
		{
			private ushort _CellId;
			public ushort CellId
			{
				get
				{
					return this._CellId;
				}
				internal set
				{
					this._CellId = value;
				}
			}
		
			private sbyte _RSRP;
			public sbyte RSRP
			{
				get
				{
					return this._RSRP;
				}
				internal set
				{
					this._RSRP = value;
				}
			}
		
			private sbyte _RSRQ;
			public sbyte RSRQ
			{
				get
				{
					return this._RSRQ;
				}
				internal set
				{
					this._RSRQ = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.CellId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);			
				this.RSRP = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				this.RSRQ = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor);			
			}
		}
	}
}
