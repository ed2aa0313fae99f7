namespace NORRIRA.Decoder.Messages.L3 {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	// CellsForIntraFreqList ::= SEQUENCE (SIZE (1..32)) OF IntraFreqCell-ID
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeCellsForIntraFreqMeasList {
		private ReadOnlyCollection<IeIntraFreqCellID> m__sequence_1;
		public byte _sequence_1_size { get; internal set; } 
		public ReadOnlyCollection<IeIntraFreqCellID> _sequence_1 {
			get {
				if(m__sequence_1 == null) {
					m__sequence_1 = new ReadOnlyCollection<IeIntraFreqCellID>(new List<IeIntraFreqCellID>());
				}
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/5) + 1);
			List<IeIntraFreqCellID> _sequence_1_tmp = new List<IeIntraFreqCellID>((32 < _sequence_1_size) ? 32 : _sequence_1_size);
			for(int _sequence_1_tmp_i = 0; _sequence_1_tmp_i < 32 && _sequence_1_tmp_i < _sequence_1_size; _sequence_1_tmp_i++) {
				IeIntraFreqCellID value_ = new IeIntraFreqCellID();
				value_.Decode(frame, cursor, context);
				_sequence_1_tmp.Add(value_);
			}
			_sequence_1 = new ReadOnlyCollection<IeIntraFreqCellID>(_sequence_1_tmp);
		}
	}
}
