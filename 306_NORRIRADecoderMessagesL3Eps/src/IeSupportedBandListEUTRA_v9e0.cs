using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
 
namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSupportedBandListEUTRA_v9e0
	{ 
		private ReadOnlyCollection<IeSupportedBandEUTRA_v9e0> m__sequence_1;
		public ReadOnlyCollection<IeSupportedBandEUTRA_v9e0> _sequence_1 { get { if(m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeSupportedBandEUTRA_v9e0>(new List<IeSupportedBandEUTRA_v9e0>()); } return m__sequence_1; } internal set { m__sequence_1 = value; } }
		private byte m__sequence_1_size;
		public byte _sequence_1_size { get { {return m__sequence_1_size;} } internal set { m__sequence_1_size = value; } }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)))+1));
			var _sequence_1_referencing_list =
				new List<IeSupportedBandEUTRA_v9e0>((_sequence_1_size > 64)?64:_sequence_1_size);
			for(int _sequence_1_counter = 0;
				(_sequence_1_counter < _sequence_1_size) && (_sequence_1_counter < 64); _sequence_1_counter++)
			{
				var _sequence_1_referencing_item = new IeSupportedBandEUTRA_v9e0();
				_sequence_1_referencing_item.Decode(frame, cursor, context);
				_sequence_1_referencing_list.Add(_sequence_1_referencing_item);
			}
			_sequence_1 = new ReadOnlyCollection<IeSupportedBandEUTRA_v9e0>(_sequence_1_referencing_list);
		}
	}
}
