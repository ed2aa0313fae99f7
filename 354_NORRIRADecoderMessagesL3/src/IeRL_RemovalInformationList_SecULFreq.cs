using System;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRL_RemovalInformationList_SecULFreq 
{

	private ReadOnlyCollection<IePrimaryCPICH_Info> m__sequence_1;
	public byte _sequence_1_size
	{
		get;
		internal set;
	}
	public ReadOnlyCollection<IePrimaryCPICH_Info> _sequence_1
	{
		get 
		{
			if(m__sequence_1 == null)
			{
				m__sequence_1 = new ReadOnlyCollection<IePrimaryCPICH_Info>(new List<IePrimaryCPICH_Info>());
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
		_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
		
		int listCapacity = _sequence_1_size > 4 ? 4 : _sequence_1_size;
		List<IePrimaryCPICH_Info> _sequence_1_temp = new List<IePrimaryCPICH_Info>(listCapacity);
		for ( int i = 0; i < _sequence_1_size && i < 4; i++)
		{
			IePrimaryCPICH_Info _ = new IePrimaryCPICH_Info();
			_.Decode(frame, cursor, context);
			_sequence_1_temp.Add(_);
		}
		_sequence_1 = new ReadOnlyCollection<IePrimaryCPICH_Info>(_sequence_1_temp);
	}
}
 
}
