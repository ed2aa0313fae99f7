using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm;

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeQ_LtuInfo_10C5
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class rowsElement
	{
		private byte m_nbitsIdx;

		private ushort m_ltuLen;

		public byte NBITS_IDX
		{
			get
			{
				return m_nbitsIdx;
			}
			internal set
			{
				m_nbitsIdx = value;
			}
		}

		public ushort LTU_LEN
		{
			get
			{
				return m_ltuLen;
			}
			internal set
			{
				m_ltuLen = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NBITS_IDX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			LTU_LEN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}

	private byte m_ltuTableId;

	private byte m_numRows;

	private ReadOnlyCollection<rowsElement> m_optionalrows;

	public byte LTU_TABLE_ID
	{
		get
		{
			return m_ltuTableId;
		}
		internal set
		{
			m_ltuTableId = value;
		}
	}

	public byte NUM_ROWS
	{
		get
		{
			return m_numRows;
		}
		internal set
		{
			m_numRows = value;
		}
	}

	public ReadOnlyCollection<rowsElement> Optionalrows
	{
		get
		{
			return m_optionalrows;
		}
		internal set
		{
			m_optionalrows = value;
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		LTU_TABLE_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		NUM_ROWS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if (NUM_ROWS <= 0)
		{
			return;
		}
		int num = ((NUM_ROWS > 256) ? 256 : NUM_ROWS);
		List<rowsElement> list = new List<rowsElement>(num);
		for (int i = 0; i < 256 && i < NUM_ROWS; i++)
		{
			rowsElement rowsElement = new rowsElement();
			rowsElement.Decode(frame, cursor, context);
			list.Add(rowsElement);
		}
		Optionalrows = new ReadOnlyCollection<rowsElement>(list);
	}
}
