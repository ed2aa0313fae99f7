namespace NORRIRA.Decoder.Messages.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IeRLC_PDU_SizeList 
	{		
		public byte _sequence_1_size
		{
			get; 
			internal set;
		}
		private ReadOnlyCollection<IeRLC_PDU_Size> m__sequence_1;
		public ReadOnlyCollection<IeRLC_PDU_Size> _sequence_1
		{
			get 
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeRLC_PDU_Size>(new List<IeRLC_PDU_Size>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			
			List<IeRLC_PDU_Size> _sequence_1_list = new List<IeRLC_PDU_Size>(_sequence_1_size > 32 ? 32 : _sequence_1_size);
			for (int i = 0; i < 32 && i < _sequence_1_size; ++i)
			{
				IeRLC_PDU_Size _item = new IeRLC_PDU_Size();
				_item.Decode(frame, cursor, context);
				_sequence_1_list.Add(_item);
			}
			_sequence_1 = new ReadOnlyCollection<IeRLC_PDU_Size>(_sequence_1_list);
		}
	}
}
