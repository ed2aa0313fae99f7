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
	public class IeCSI_RS_ConfigZPToAddModList_r11 {
	
		private byte m_sequence_1_size;
		private ReadOnlyCollection<IeCSI_RS_ConfigZP_r11> __sequence_1;
		
		public byte _sequence_1_size {
			get { return m_sequence_1_size; }
			internal set { m_sequence_1_size = value; }
		}
		public ReadOnlyCollection<IeCSI_RS_ConfigZP_r11> _sequence_1 {
			get { 
				if (__sequence_1 == null) {
					__sequence_1 = new ReadOnlyCollection<IeCSI_RS_ConfigZP_r11>(new List<IeCSI_RS_ConfigZP_r11>());
				}
				return __sequence_1; 
			}
			internal set { __sequence_1 = value; }
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			_sequence_1_size = (byte) ((byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1));
			List<IeCSI_RS_ConfigZP_r11> _sequence_1 = new List<IeCSI_RS_ConfigZP_r11>(_sequence_1_size <= 4 ? _sequence_1_size : 4);
			for (int i=0; i<4 && i<_sequence_1_size; i++){
				IeCSI_RS_ConfigZP_r11 element = new IeCSI_RS_ConfigZP_r11();
				element.Decode(frame, cursor, context);
				_sequence_1.Add(element);
			}
			this._sequence_1 = new ReadOnlyCollection<IeCSI_RS_ConfigZP_r11>(_sequence_1);
		}
	}
}
