using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNewInterRATCellList_B
	{
		public byte _sequence_1_size { get; internal set; }
		ReadOnlyCollection<IeNewInterRATCell_B> m__sequence_1;
		public ReadOnlyCollection<IeNewInterRATCell_B> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeNewInterRATCell_B>(new List<IeNewInterRATCell_B>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			List<IeNewInterRATCell_B> _sequence_1Temp = new List<IeNewInterRATCell_B>((_sequence_1_size > 32) ? 32 : ((int)_sequence_1_size));
			for (byte i = 0; ((i < 32) && (i < _sequence_1_size)); i += 1)
			{
				var temp = new IeNewInterRATCell_B();
				temp.Decode(frame, cursor, context);
				_sequence_1Temp.Add(temp);
			}
			_sequence_1 = new ReadOnlyCollection<IeNewInterRATCell_B>(_sequence_1Temp);
		}
	}
}
