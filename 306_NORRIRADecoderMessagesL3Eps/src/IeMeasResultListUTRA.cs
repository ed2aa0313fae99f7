using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")] 
	public class IeMeasResultListUTRA {
	
		private byte m_sequence_1_size;
		private ReadOnlyCollection<IeMeasResultUTRA> __sequence_1;
		
		public byte _sequence_1_size {
			get { return m_sequence_1_size; }
			internal set { m_sequence_1_size = value; }
		}
		public ReadOnlyCollection<IeMeasResultUTRA> _sequence_1 {
			get { 
				if (__sequence_1 == null) {
					__sequence_1 = new ReadOnlyCollection<IeMeasResultUTRA>(new List<IeMeasResultUTRA>());
				}
				return __sequence_1; 
			}
			internal set { __sequence_1 = value; }
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			_sequence_1_size = (byte) ((byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1));
			List<IeMeasResultUTRA> _sequence_1 = new List<IeMeasResultUTRA>(_sequence_1_size <= 8 ? _sequence_1_size : 8);
			for (int i=0; i<8 && i<_sequence_1_size; i++){
				IeMeasResultUTRA element = new IeMeasResultUTRA();
				element.Decode(frame, cursor, context);
				_sequence_1.Add(element);
			}
			this._sequence_1 = new ReadOnlyCollection<IeMeasResultUTRA>(_sequence_1);
		}
	}
}
