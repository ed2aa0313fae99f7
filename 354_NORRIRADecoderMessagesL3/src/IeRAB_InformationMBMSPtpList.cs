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
public class IeRAB_InformationMBMSPtpList 
{

	private ReadOnlyCollection<IeRAB_InformationMBMSPtp> m__sequence_1;
	public byte _sequence_1_size
	{
		get;
		internal set;
	}
	public ReadOnlyCollection<IeRAB_InformationMBMSPtp> _sequence_1
	{
		get 
		{
			if(m__sequence_1 == null)
			{
				m__sequence_1 = new ReadOnlyCollection<IeRAB_InformationMBMSPtp>(new List<IeRAB_InformationMBMSPtp>());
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
		_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
		
		int listCapacity = _sequence_1_size > 8 ? 8 : _sequence_1_size;
		List<IeRAB_InformationMBMSPtp> _sequence_1_temp = new List<IeRAB_InformationMBMSPtp>(listCapacity);
		for ( int i = 0; i < _sequence_1_size && i < 8; i++)
		{
			IeRAB_InformationMBMSPtp _ = new IeRAB_InformationMBMSPtp();
			_.Decode(frame, cursor, context);
			_sequence_1_temp.Add(_);
		}
		_sequence_1 = new ReadOnlyCollection<IeRAB_InformationMBMSPtp>(_sequence_1_temp);
	}
}
 
}
