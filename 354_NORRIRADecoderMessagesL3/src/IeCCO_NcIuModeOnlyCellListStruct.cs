using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCCO_NcIuModeOnlyCellListStruct
	{
		public ReadOnlyCollection<IeCCO_AddIuModeOnlyCellListStruct> ListOfAddedCells
		{
			get
			{
				if (m_listOfAddedCells == null)
				{
					m_listOfAddedCells = new ReadOnlyCollection<IeCCO_AddIuModeOnlyCellListStruct>(new List<IeCCO_AddIuModeOnlyCellListStruct>());
				}
				return m_listOfAddedCells;
			}
			internal set { m_listOfAddedCells = value; }
		}
		private ReadOnlyCollection<IeCCO_AddIuModeOnlyCellListStruct> m_listOfAddedCells;

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<IeCCO_AddIuModeOnlyCellListStruct> _ListOfAddedCells = new List<IeCCO_AddIuModeOnlyCellListStruct>(32);
			for (int n = 0; (n < 32 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); n++)
			{
				var _Item = new IeCCO_AddIuModeOnlyCellListStruct();
				_Item.Decode(frame, cursor, context);
				_ListOfAddedCells.Add(_Item);
			}
			ListOfAddedCells = new ReadOnlyCollection<IeCCO_AddIuModeOnlyCellListStruct>(_ListOfAddedCells);
		}
	}
}
