/*
 * Reads six 32-bit little-endian values from the frame in a fixed order, two unsigned and four
 * signed; Decode calls no cursor Move itself.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_MON_CELL_INFO
	{
		private uint m_arfcn;
		private int m_c1;
		private int m_c2;
		private int m_c31;
		private int m_c32;
		private uint m_c1Offset;
		public uint Arfcn
		{
			get
			{
				return this.m_arfcn;
			}
			internal set
			{
				this.m_arfcn = value;
			}
		}
		public int C1
		{
			get
			{
				return this.m_c1;
			}
			internal set
			{
				this.m_c1 = value;
			}
		}
		public int C2
		{
			get
			{
				return this.m_c2;
			}
			internal set
			{
				this.m_c2 = value;
			}
		}
		public int C31
		{
			get
			{
				return this.m_c31;
			}
			internal set
			{
				this.m_c31 = value;
			}
		}
		public int C32
		{
			get
			{
				return this.m_c32;
			}
			internal set
			{
				this.m_c32 = value;
			}
		}
		public uint C1Offset
		{
			get
			{
				return this.m_c1Offset;
			}
			internal set
			{
				this.m_c1Offset = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Arfcn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// The C values are read as signed, so bytes FF FF FF FF give -1 here, while the same
			// bytes read into Arfcn give 4294967295.
			this.C1 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.C2 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.C31 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.C32 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			// Like Arfcn, C1Offset is unsigned and cannot hold a negative value; a set top bit
			// yields a value above 2147483647.
			this.C1Offset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
