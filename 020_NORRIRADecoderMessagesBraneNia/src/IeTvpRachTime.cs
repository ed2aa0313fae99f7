using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpRachTime
	{

			public uint Time
			{
				get
				{
					return m_time;
				}
				internal set
				{
					m_time = value;
				}
			}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Time = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}

		private uint m_time;
	}
}
