namespace NORRIRA.Decoder.Messages.L3 {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	// NewIntraFreqCellSI-List-RSCP-LCR-r4 ::= SEQUENCE (SIZE (1..32)) OF NewIntraFreqCellSI-RSCP-LCR-r4
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeNewIntraFreqCellSI_List_RSCP_LCR_r4 {
		private ReadOnlyCollection<IeNewIntraFreqCellSI_RSCP_LCR_r4> m__sequence_1;
		public byte _sequence_1_size { get; internal set; } 
		public ReadOnlyCollection<IeNewIntraFreqCellSI_RSCP_LCR_r4> _sequence_1 {
			get {
				if(m__sequence_1 == null) {
					m__sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCellSI_RSCP_LCR_r4>(new List<IeNewIntraFreqCellSI_RSCP_LCR_r4>());
				}
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/5) + 1);
			List<IeNewIntraFreqCellSI_RSCP_LCR_r4> _sequence_1_tmp = new List<IeNewIntraFreqCellSI_RSCP_LCR_r4>((32 < _sequence_1_size) ? 32 : _sequence_1_size);
			for(int _sequence_1_tmp_i = 0; _sequence_1_tmp_i < 32 && _sequence_1_tmp_i < _sequence_1_size; _sequence_1_tmp_i++) {
				IeNewIntraFreqCellSI_RSCP_LCR_r4 value_ = new IeNewIntraFreqCellSI_RSCP_LCR_r4();
				value_.Decode(frame, cursor, context);
				_sequence_1_tmp.Add(value_);
			}
			_sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCellSI_RSCP_LCR_r4>(_sequence_1_tmp);
		}
	}
}
