using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGSM_MeasuredResultsList
	{
		
		private ReadOnlyCollection<IeGSM_MeasuredResults> m__sequence_1; 
		
		public Byte _sequence_1_size { get; internal set; } 
		
		public ReadOnlyCollection<IeGSM_MeasuredResults> _sequence_1
		{
		get 
		{ 
		if (m__sequence_1 == null)
		{
		m__sequence_1 = new ReadOnlyCollection<IeGSM_MeasuredResults>(new List<IeGSM_MeasuredResults>());;
		}
			return m__sequence_1; 
		}
			internal set { m__sequence_1 = value; }
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Element _sequence_1Size 
			UInt32 _sequence_1SizeTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			_sequence_1_size = (Byte)(_sequence_1SizeTemp + 1);
			List<IeGSM_MeasuredResults> _sequence_1List = new List<IeGSM_MeasuredResults>((_sequence_1_size > 8 ? 8 : _sequence_1_size));
			for (int i = 0; i < 8 && i < _sequence_1_size; i++)
			{
				// Element _sequence_1 
				IeGSM_MeasuredResults t_sequence_1 = new IeGSM_MeasuredResults();
				t_sequence_1.Decode(frame, cursor, context);
				_sequence_1List.Add(t_sequence_1);
			}
			_sequence_1 = new ReadOnlyCollection<IeGSM_MeasuredResults>(_sequence_1List);
		}
	}
}
