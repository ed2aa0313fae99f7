using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTDD_UMTS_Frequency_List
	{
		// type : SEQUENCE OF      min size : 1      max size : 8      has extension marker : False
//0.. 7
		public byte _sequence_1_size { get; internal set; }

		ReadOnlyCollection<IeFrequencyInfoTDD> m__sequence_1;
		public ReadOnlyCollection<IeFrequencyInfoTDD> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
					m__sequence_1 = new ReadOnlyCollection<IeFrequencyInfoTDD>(new List<IeFrequencyInfoTDD>());

				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// type : count field for SEQUENCE OF      size : 3      byteOffset : 0      bitOffset : 5
			_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);	// 1...8 Valid Range

			// type : SEQUENCE OF      min size : 1      max size : 8      has extension marker : False
			var listOf__sequence_1_10 = new List<IeFrequencyInfoTDD>(_sequence_1_size> 8 ? 8 : _sequence_1_size);
			for (var i = 0; i < 8 && i < _sequence_1_size; i++)
			{
				var _sequence_1_10_ = new IeFrequencyInfoTDD();
				_sequence_1_10_.Decode(frame, cursor, context);

				listOf__sequence_1_10.Add(_sequence_1_10_);
			}
			_sequence_1 = new ReadOnlyCollection<IeFrequencyInfoTDD>(listOf__sequence_1_10);
		}
	}
}
