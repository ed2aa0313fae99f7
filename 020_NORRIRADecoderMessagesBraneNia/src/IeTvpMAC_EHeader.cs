using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpMAC_EHeader
	{

			public byte Length
			{
				get
				{
					return m_length;
				}
				internal set
				{
					m_length = value;
				}
			}

		public ReadOnlyCollection<IeTvpMAC_EHeader.HeaderElement> Header
		{
			get
			{
				if (m_header == null)
				{
					m_header = new ReadOnlyCollection<IeTvpMAC_EHeader.HeaderElement>(new List<IeTvpMAC_EHeader.HeaderElement>());
				}
				return m_header;
			}
			internal set
			{
				m_header = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(this.Length * 8);
			try
			{
				List<IeTvpMAC_EHeader.HeaderElement> list = new List<IeTvpMAC_EHeader.HeaderElement>(80);
				int num = 0;
				while (num < 80 && cursor.BitsLeft > 23)
				{
					IeTvpMAC_EHeader.HeaderElement headerElement = new IeTvpMAC_EHeader.HeaderElement();
					headerElement.Decode(frame, cursor, context);
					list.Add(headerElement);
					num++;
				}
				this.Header = new ReadOnlyCollection<IeTvpMAC_EHeader.HeaderElement>(list);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		private ReadOnlyCollection<IeTvpMAC_EHeader.HeaderElement> m_header;

		private byte m_length;

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class HeaderElement
		{
			public byte DDI
			{
				get
				{
					return m_ddi;
				}
				internal set
				{
					m_ddi = value;
				}
			}

			public byte N
			{
				get
				{
					return m_n;
				}
				internal set
				{
					m_n = value;
				}
			}

			public byte TSN
			{
				get
				{
					return m_tsn;
				}
				internal set
				{
					m_tsn = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.DDI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.N = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.TSN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			private byte m_ddi;

			private byte m_n;

			private byte m_tsn;
		}
	}
}
