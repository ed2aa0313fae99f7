using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTFCS_RemovalList
{
	private ReadOnlyCollection<IeTFCS_Removal> m__sequence_1;

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        // ------ sequence-1 length

        _sequence_1_size = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1);
        // ------ sequence-1 content

        int _sequence_1_capacityTemp;

        // Create for n times:
        if ((UInt64)_sequence_1_size > 1024)
        {
            _sequence_1_capacityTemp = 1024;
        }
        else
        {
            _sequence_1_capacityTemp = _sequence_1_size;
        }
        List<IeTFCS_Removal> _sequence_1Temp = new List<IeTFCS_Removal>(_sequence_1_capacityTemp);
        for (int iTemp = 0; iTemp < 1024 && iTemp < _sequence_1_size; iTemp++)
        {
            IeTFCS_Removal _sequence_1ItemTemp = new IeTFCS_Removal();
            _sequence_1ItemTemp.Decode(frame, cursor, context);
            _sequence_1Temp.Add(_sequence_1ItemTemp);
        }
        _sequence_1 = new ReadOnlyCollection<IeTFCS_Removal>(_sequence_1Temp);

    }

	public ushort _sequence_1_size { get; internal set; }
	public ReadOnlyCollection<IeTFCS_Removal> _sequence_1
	{
		get
		{
			if (m__sequence_1 == null)
			{
				m__sequence_1 = new ReadOnlyCollection<IeTFCS_Removal>(new List<IeTFCS_Removal>());
			}
			return m__sequence_1;
		}
		internal set
		{
			m__sequence_1 = value;
		}
	}
}
}
