using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRTSPHeader
	{
		private ReadOnlyCollection<sbyte> m_text;
		public ReadOnlyCollection<sbyte> Text
		{
			get
			{
				if (m_text == null)
				{
					m_text = new ReadOnlyCollection<sbyte>(new List<sbyte>());
				}
				return m_text;
			}
			internal set
			{
				m_text = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<sbyte> list = new List<sbyte>(100);
			for (int i = 0; i < 100; i++)
			{
				if (cursor.BitsLeft < 8)
				{
					break;
				}
				list.Add(DataBitConverter.ToSByteBigEndian(frame.Data, cursor));
			}
			Text = new ReadOnlyCollection<sbyte>(list);
		}

		public IeRTSPHeader()
		{
		}
	}
}
