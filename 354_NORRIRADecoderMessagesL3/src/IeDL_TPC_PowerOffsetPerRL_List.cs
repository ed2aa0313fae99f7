using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)") ]
public class IeDL_TPC_PowerOffsetPerRL_List
{
	public byte _sequence_1_size { get; internal set; }
	private ReadOnlyCollection<IeDL_TPC_PowerOffsetPerRL> m__sequence_1;
	public ReadOnlyCollection<IeDL_TPC_PowerOffsetPerRL> _sequence_1
	{
		get
		{
			if (m__sequence_1 == null)
			{
				m__sequence_1 = new ReadOnlyCollection<IeDL_TPC_PowerOffsetPerRL>( new List<IeDL_TPC_PowerOffsetPerRL>( ) );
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
		//extracting sequence-of item count
		_sequence_1_size = (byte)((byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1);
		int list_count = _sequence_1_size > 8 ? 8 : _sequence_1_size;
		var c = new List<IeDL_TPC_PowerOffsetPerRL>( list_count );
		for (int loop = 0; loop < 8 && loop < _sequence_1_size; loop ++)
		{
			var t = new IeDL_TPC_PowerOffsetPerRL ();
			t.Decode( frame, cursor, context );
			c.Add( t );
		}
		_sequence_1 = new ReadOnlyCollection<IeDL_TPC_PowerOffsetPerRL>( c );
	}
}
}
