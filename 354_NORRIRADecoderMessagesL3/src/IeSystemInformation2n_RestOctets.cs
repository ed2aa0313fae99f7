using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSystemInformation2n_RestOctets
{
	public byte BA_IND { get; internal set; }
	public byte SI2n_CHANGE_MARK { get; internal set; }
	public byte SI2n_INDEX { get; internal set; }
	public byte SI2n_COUNT { get; internal set; }
	private ReadOnlyCollection<IeGsmNeighbourCellSelectionParamsStruct> m_neighbors;
	public ReadOnlyCollection<IeGsmNeighbourCellSelectionParamsStruct> neighbors
	{
		get
		{
			if (m_neighbors == null)
			{
				m_neighbors = new ReadOnlyCollection<IeGsmNeighbourCellSelectionParamsStruct>(new List<IeGsmNeighbourCellSelectionParamsStruct>());
			}
			return m_neighbors;
		}
		internal set
		{
			m_neighbors = value;
		}
	}
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		BA_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		SI2n_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		SI2n_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		SI2n_COUNT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		List<IeGsmNeighbourCellSelectionParamsStruct> list = new List<IeGsmNeighbourCellSelectionParamsStruct>(64);
		for (int num = 63; num >= 0; num--)
		{
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 1)
			{
				break;
			}
			IeGsmNeighbourCellSelectionParamsStruct ieGsmNeighbourCellSelectionParamsStruct = new IeGsmNeighbourCellSelectionParamsStruct();
			ieGsmNeighbourCellSelectionParamsStruct.Decode(frame, cursor, context);
			list.Add(ieGsmNeighbourCellSelectionParamsStruct);
		}
		neighbors = new ReadOnlyCollection<IeGsmNeighbourCellSelectionParamsStruct>(list);
	}
}
}
