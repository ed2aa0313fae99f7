using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNeighbourMeasurementList
	{
		private byte m__sequence_1_size = 0;
		public byte _sequence_1_size
		{
			get{return m__sequence_1_size;}
			internal set{m__sequence_1_size = value;}
		}
		
		private System.Collections.ObjectModel.ReadOnlyCollection<IeNeighbourMeasurementElement> m__sequence_1 = null;
		public System.Collections.ObjectModel.ReadOnlyCollection<IeNeighbourMeasurementElement> _sequence_1
		{
			get{if ((m__sequence_1 == null))    {m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNeighbourMeasurementElement>(new List<IeNeighbourMeasurementElement>()); }    return m__sequence_1;	}
			internal set{m__sequence_1 = value;}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = (byte)((ulong)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);

			int capacity = _sequence_1_size > 24 ? 24 : _sequence_1_size;

			List<IeNeighbourMeasurementElement> list_of_sequence_1_ = new List<IeNeighbourMeasurementElement> (capacity);

			int i;
			for(i = 0; i < 24 && i < _sequence_1_size; i++)
			{
				IeNeighbourMeasurementElement sequence_1_item = new IeNeighbourMeasurementElement();
				sequence_1_item.Decode(frame, cursor, context);
				list_of_sequence_1_.Add(sequence_1_item);
			}

			_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNeighbourMeasurementElement>(list_of_sequence_1_);
		}
	}
}
