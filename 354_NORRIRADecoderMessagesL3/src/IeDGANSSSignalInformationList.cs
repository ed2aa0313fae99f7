using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDGANSSSignalInformationList
{
	private ReadOnlyCollection<IeDGANSSSignalInformation> m__sequence_1;

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		// ------ sequence-1 length
		_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
        // ------ sequence-1 content

        int _sequence_1_capacityTemp;

        // Create for n times:
        if ((UInt64)_sequence_1_size > 64)
        {
            _sequence_1_capacityTemp = 64;
        }
        else
        {
            _sequence_1_capacityTemp = _sequence_1_size;
        }
        List<IeDGANSSSignalInformation> _sequence_1Temp = new List<IeDGANSSSignalInformation>(_sequence_1_capacityTemp);
        for (int iTemp = 0; iTemp < 64 && iTemp < _sequence_1_size; iTemp++)
        {
            IeDGANSSSignalInformation _sequence_1ItemTemp = new IeDGANSSSignalInformation();
            _sequence_1ItemTemp.Decode(frame, cursor, context);
            _sequence_1Temp.Add(_sequence_1ItemTemp);
        }
        _sequence_1 = new ReadOnlyCollection<IeDGANSSSignalInformation>(_sequence_1Temp);

    }

	public byte _sequence_1_size { get; internal set; }
	public ReadOnlyCollection<IeDGANSSSignalInformation> _sequence_1
	{
		get
		{
			if (m__sequence_1 == null)
			{
				m__sequence_1 = new ReadOnlyCollection<IeDGANSSSignalInformation>(new List<IeDGANSSSignalInformation>());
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
