namespace NORRIRA.Decoder.Messages.L3 {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	// InterFreqCellMeasuredResultsList-v920ext  ::= SEQUENCE (SIZE (1..32)) OF CellMeasuredResults-v920ext
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeInterFreqCellMeasuredResultsList_v920ext {
		private ReadOnlyCollection<IeCellMeasuredResults_v920ext> m__sequence_1;
		public byte _sequence_1_size { get; internal set; } 
		public ReadOnlyCollection<IeCellMeasuredResults_v920ext> _sequence_1 {
			get {
				if(m__sequence_1 == null) {
					m__sequence_1 = new ReadOnlyCollection<IeCellMeasuredResults_v920ext>(new List<IeCellMeasuredResults_v920ext>());
				}
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/5) + 1);
			List<IeCellMeasuredResults_v920ext> _sequence_1_tmp = new List<IeCellMeasuredResults_v920ext>((32 < _sequence_1_size) ? 32 : _sequence_1_size);
			for(int _sequence_1_tmp_i = 0; _sequence_1_tmp_i < 32 && _sequence_1_tmp_i < _sequence_1_size; _sequence_1_tmp_i++) {
				IeCellMeasuredResults_v920ext value_ = new IeCellMeasuredResults_v920ext();
				value_.Decode(frame, cursor, context);
				_sequence_1_tmp.Add(value_);
			}
			_sequence_1 = new ReadOnlyCollection<IeCellMeasuredResults_v920ext>(_sequence_1_tmp);
		}
	}
}
