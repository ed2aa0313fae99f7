using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBlockQualityPDCH_UL_BTO
	{
		private ReadOnlyCollection<byte> m_block;

		public ReadOnlyCollection<byte> block
		{
			[CompilerGenerated]
			get
			{
				if (m_block == null)
				{
					m_block = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_block;
			}
			[CompilerGenerated]
			internal set
			{
				m_block = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<byte> list = new List<byte>(24);
			for (int i = 0; i < 24; i++)
			{
				list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			}
			block = new ReadOnlyCollection<byte>(list);
		}
	}
}
