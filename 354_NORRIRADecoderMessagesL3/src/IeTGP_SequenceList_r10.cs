using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeTGP_SequenceList_r10
	{
		public byte _sequence_1_size {get; internal set;}
		private ReadOnlyCollection<IeTGP_Sequence_r10> m__sequence_1;
		public ReadOnlyCollection<IeTGP_Sequence_r10> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
					m__sequence_1 = new ReadOnlyCollection<IeTGP_Sequence_r10>(new List<IeTGP_Sequence_r10>());
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; }
		}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			_sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			List<IeTGP_Sequence_r10> _sequence_1Temp = new List<IeTGP_Sequence_r10>(_sequence_1_size>6 ? 6 : _sequence_1_size);
			for (int i = 0; i < 6 && i < _sequence_1_size; i++)
			{
				IeTGP_Sequence_r10 _item = new IeTGP_Sequence_r10();
				_item.Decode(frame, cursor, context);
				_sequence_1Temp.Add(_item);
			}
			_sequence_1 = new ReadOnlyCollection<IeTGP_Sequence_r10>(_sequence_1Temp);
		}
	}
}
