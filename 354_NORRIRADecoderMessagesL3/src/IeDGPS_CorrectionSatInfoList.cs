using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeDGPS_CorrectionSatInfoList
	{
		public byte _sequence_1_size {get; internal set;}
		private ReadOnlyCollection<IeDGPS_CorrectionSatInfo> m__sequence_1;
		public ReadOnlyCollection<IeDGPS_CorrectionSatInfo> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
					m__sequence_1 = new ReadOnlyCollection<IeDGPS_CorrectionSatInfo>(new List<IeDGPS_CorrectionSatInfo>());
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; }
		}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			_sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
			List<IeDGPS_CorrectionSatInfo> _sequence_1Temp = new List<IeDGPS_CorrectionSatInfo>(_sequence_1_size>16 ? 16 : _sequence_1_size);
			for (int i = 0; i < 16 && i < _sequence_1_size; i++)
			{
				IeDGPS_CorrectionSatInfo _item = new IeDGPS_CorrectionSatInfo();
				_item.Decode(frame, cursor, context);
				_sequence_1Temp.Add(_item);
			}
			_sequence_1 = new ReadOnlyCollection<IeDGPS_CorrectionSatInfo>(_sequence_1Temp);
		}
	}
}
