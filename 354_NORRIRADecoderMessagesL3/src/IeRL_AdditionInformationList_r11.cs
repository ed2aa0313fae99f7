using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial  class IeRL_AdditionInformationList_r11 
	{
		public Byte _sequence_1_size { get; internal set; }
		public System.Collections.ObjectModel.ReadOnlyCollection<IeRL_AdditionInformation_r11> _sequence_1
		{
			get
			{
				if(m__sequence_1 == null)
				{
					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeRL_AdditionInformation_r11>(new System.Collections.Generic.List<IeRL_AdditionInformation_r11>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}
		private System.Collections.ObjectModel.ReadOnlyCollection<IeRL_AdditionInformation_r11> m__sequence_1;
		 
		 
	#region Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			_sequence_1_size = (Byte)((Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			 
			System.Collections.Generic.List<IeRL_AdditionInformation_r11> __sequence_1_val = new System.Collections.Generic.List<IeRL_AdditionInformation_r11>(_sequence_1_size > 7 ? 7 : _sequence_1_size);
			for(int _sequence_1_counter = 0; _sequence_1_counter < 7 && _sequence_1_counter < _sequence_1_size; ++_sequence_1_counter)
			{
				IeRL_AdditionInformation_r11 _sequence_1_val = new IeRL_AdditionInformation_r11();
				_sequence_1_val.Decode(frame, cursor, context);
				__sequence_1_val.Add(_sequence_1_val);
			}
			 
			_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeRL_AdditionInformation_r11>(__sequence_1_val);
		}
	#endregion
	}
}
