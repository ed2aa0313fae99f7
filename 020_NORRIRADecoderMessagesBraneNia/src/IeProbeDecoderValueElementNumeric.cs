using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeProbeDecoderValueElementNumeric
	{
		private ReadOnlyCollection<byte> m_vEName;

		private byte m_length;

		private byte m_index;

		private int m_vEValue;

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

		public ReadOnlyCollection<byte> VEName
		{
			get
			{
				if (m_vEName == null)
				{
					m_vEName = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_vEName;
			}
			internal set
			{
				m_vEName = value;
			}
		}

		public byte Index
		{
			get
			{
				return m_index;
			}
			internal set
			{
				m_index = value;
			}
		}

		public int VEValue
		{
			get
			{
				return m_vEValue;
			}
			internal set
			{
				m_vEValue = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length < 5 || Length > 35)
			{
				context.AddRangeFaultWarning("Length is out of range 5-35", Length, "5-35", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			cursor.PushBitLimit((Length - 5) * 8);
			try
			{
				List<byte> list = new List<byte>(30);
				for (int index = 0; index < 30 && cursor.BitsLeft > 7; index++)
				{
					list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				VEName = new ReadOnlyCollection<byte>(list);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			Index = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			VEValue = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		}
	}
}
