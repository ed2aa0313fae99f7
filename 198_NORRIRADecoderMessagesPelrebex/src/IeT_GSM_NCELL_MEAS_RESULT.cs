/*
 * Reads a one-byte count of valid cells, then decodes up to that many cell measurements under a
 * 1024-bit limit pushed on the cursor. The list can end short of the count when fewer than 32 bits
 * remain under that limit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_GSM_NCELL_MEAS_RESULT
	{
		private ReadOnlyCollection<IeT_CELL_MEAS> m_neighborCells;
		private byte m_numberOfValidCells;
		public byte numberOfValidCells
		{
			get
			{
				return this.m_numberOfValidCells;
			}
			internal set
			{
				this.m_numberOfValidCells = value;
			}
		}
		public ReadOnlyCollection<IeT_CELL_MEAS> NeighborCells
		{
			get
			{
				if (this.m_neighborCells == null)
				{
					this.m_neighborCells = new ReadOnlyCollection<IeT_CELL_MEAS>(new List<IeT_CELL_MEAS>());
				}
				return this.m_neighborCells;
			}
			internal set
			{
				this.m_neighborCells = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.numberOfValidCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(8);
			cursor.PushBitLimit(1024);
			try
			{
				List<IeT_CELL_MEAS> list = new List<IeT_CELL_MEAS>(Math.Min(256, (int)this.numberOfValidCells));
				int num = 0;
				// For example, a count of 10 stops the loop after 10 entries, while a count of 200
				// stops it earlier once fewer than 32 bits are left.
				while (num < 256 && num < (int)this.numberOfValidCells && cursor.BitsLeft >= 32)
				{
					IeT_CELL_MEAS item = new IeT_CELL_MEAS();
					item.Decode(frame, cursor, context);
					list.Add(item);
					num++;
				}
				this.NeighborCells = new ReadOnlyCollection<IeT_CELL_MEAS>(list);
			}
			finally
			{
				// Runs even when an entry's decode throws, so the pushed limit is always popped;
				// NeighborCells then keeps its earlier value.
				cursor.PopBitLimit();
			}
		}
	}
}
