#pragma warning disable 109, 114, 219, 429, 168, 162
namespace NORRIRA.Decoder.Messages.L3{
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_LogicalChannelMappingList_r7
	{
		public byte _sequence_1_size { get; internal set; }
		private System.Collections.ObjectModel.ReadOnlyCollection<IeDL_LogicalChannelMapping_r7> m__sequence_1 = null;
		public System.Collections.ObjectModel.ReadOnlyCollection<IeDL_LogicalChannelMapping_r7> _sequence_1 
		{ 
			get 
			{
				if(m__sequence_1 == null)
				{
					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_LogicalChannelMapping_r7>(new System.Collections.Generic.List<IeDL_LogicalChannelMapping_r7>());
				}
				return m__sequence_1;
			}	
			internal set
			{
				m__sequence_1 = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			byte _sequence_1_size_ = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)+1);
			_sequence_1_size = _sequence_1_size_;
			System.Collections.Generic.List<IeDL_LogicalChannelMapping_r7> _sequence_1_ = new System.Collections.Generic.List<IeDL_LogicalChannelMapping_r7>((_sequence_1_size > 2 ? 2 : (int)_sequence_1_size));
			for(int i = 0; i < 2 && i < _sequence_1_size; i++)
			{
				IeDL_LogicalChannelMapping_r7 _sequence_1_element = new IeDL_LogicalChannelMapping_r7(); _sequence_1_element.Decode(frame, cursor, context);
				_sequence_1_.Add(_sequence_1_element);
			}
			_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_LogicalChannelMapping_r7>(_sequence_1_);
		}
	}
}
