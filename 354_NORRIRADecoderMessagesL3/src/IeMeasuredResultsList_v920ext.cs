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
public class IeMeasuredResultsList_v920ext
{
	public byte _sequence_1_size { get; internal set; }
	private ReadOnlyCollection<IeMeasuredResults_v920ext> m__sequence_1;
	public ReadOnlyCollection<IeMeasuredResults_v920ext> _sequence_1
	{
		get
		{
			if (m__sequence_1 == null)
			{
				m__sequence_1 = new ReadOnlyCollection<IeMeasuredResults_v920ext>( new List<IeMeasuredResults_v920ext>( ) );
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
		_sequence_1_size = (byte)((byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 ) + 1);
		int list_count = _sequence_1_size > 4 ? 4 : _sequence_1_size;
		var c = new List<IeMeasuredResults_v920ext>( list_count );
		for (int loop = 0; loop < 4 && loop < _sequence_1_size; loop ++)
		{
			var t = new IeMeasuredResults_v920ext ();
			t.Decode( frame, cursor, context );
			c.Add( t );
		}
		_sequence_1 = new ReadOnlyCollection<IeMeasuredResults_v920ext>( c );
	}
}
}
