namespace NORRIRA.Decoder.Messages.L3
{

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeHeaderCompressionInfoList_r4
{
	public byte _sequence_1_size {get; internal set; }
	
	System.Collections.ObjectModel.ReadOnlyCollection<IeHeaderCompressionInfo_r4> m__sequence_1;
	public System.Collections.ObjectModel.ReadOnlyCollection<IeHeaderCompressionInfo_r4> _sequence_1 { 
		get {
			if (m__sequence_1 == null){
				m__sequence_1  = new System.Collections.ObjectModel.ReadOnlyCollection<IeHeaderCompressionInfo_r4>(new List<IeHeaderCompressionInfo_r4>());
			}
			return m__sequence_1;
		}
		internal set {
			m__sequence_1 = value;
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
		//Limit to 8 entries
		var _sequence_1_size_Sequence_1 =  (_sequence_1_size > 8)? 8 : _sequence_1_size;
		var _sequence_1_List_Sequence_1 = new List<IeHeaderCompressionInfo_r4>(_sequence_1_size_Sequence_1);
		for (var i = 0; i < 8 && i < _sequence_1_size; i++)
		{
			var _sequence_1 = new IeHeaderCompressionInfo_r4();
			_sequence_1.Decode(frame, cursor, context);
			_sequence_1_List_Sequence_1.Add(_sequence_1);
		}
		_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeHeaderCompressionInfo_r4>(_sequence_1_List_Sequence_1);
	}
}
}
