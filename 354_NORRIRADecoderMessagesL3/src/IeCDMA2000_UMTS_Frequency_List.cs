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
	public class IeCDMA2000_UMTS_Frequency_List
	{
		public byte _sequence_1_size { get; internal set; }
		ReadOnlyCollection<IeFrequencyInfoCDMA2000> m__sequence_1;
		public ReadOnlyCollection<IeFrequencyInfoCDMA2000> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeFrequencyInfoCDMA2000>(new List<IeFrequencyInfoCDMA2000>());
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
			_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			List<IeFrequencyInfoCDMA2000> _sequence_1Temp = new List<IeFrequencyInfoCDMA2000>((_sequence_1_size > 8) ? 8 : ((int)_sequence_1_size));
			for (byte i = 0; ((i < 8) && (i < _sequence_1_size)); i += 1)
			{
				var temp = new IeFrequencyInfoCDMA2000();
				temp.Decode(frame, cursor, context);
				_sequence_1Temp.Add(temp);
			}
			_sequence_1 = new ReadOnlyCollection<IeFrequencyInfoCDMA2000>(_sequence_1Temp);
		}
	}
}
