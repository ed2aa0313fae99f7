using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeAvrPoolInformation
	{
		public uint PoolStart
		{
			get
			{
				return this.m_poolStart;
			}
			internal set
			{
				this.m_poolStart = value;
			}
		}

		public uint CurrentPool
		{
			get
			{
				return this.m_currentPool;
			}
			internal set
			{
				this.m_currentPool = value;
			}
		}

		public uint PoolEnd
		{
			get
			{
				return this.m_poolEnd;
			}
			internal set
			{
				this.m_poolEnd = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.PoolStart = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
			this.CurrentPool = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
			this.PoolEnd = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
		}

		private uint m_poolStart;

		private uint m_currentPool;

		private uint m_poolEnd;
	}
}
