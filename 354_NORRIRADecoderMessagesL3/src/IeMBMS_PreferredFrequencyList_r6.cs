namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
   
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeMBMS_PreferredFrequencyList_r6
{

	public byte _sequence_1_size { get; internal set; }
	private ReadOnlyCollection<IeMBMS_PreferredFrequencyInfo_r6> m__sequence_1;
	public ReadOnlyCollection<IeMBMS_PreferredFrequencyInfo_r6> _sequence_1 {
	    get{ if (m__sequence_1 == null){ m__sequence_1 = new ReadOnlyCollection<IeMBMS_PreferredFrequencyInfo_r6>(new List<IeMBMS_PreferredFrequencyInfo_r6>()); } return m__sequence_1; }
	    internal set{ m__sequence_1 = value; } 
	}
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		_sequence_1_size = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1U);
		{
		int repeatCount = ((long)_sequence_1_size > 4L) ? 4 : _sequence_1_size;
		var items = new List<IeMBMS_PreferredFrequencyInfo_r6>(repeatCount);
		for(int i=0; i< 4 && i < _sequence_1_size; ++i) {
			IeMBMS_PreferredFrequencyInfo_r6 ie = new IeMBMS_PreferredFrequencyInfo_r6();
			ie.Decode(frame, cursor, context);
			items.Add(ie);
		}
		this._sequence_1 = new ReadOnlyCollection<IeMBMS_PreferredFrequencyInfo_r6>(items);
		}
	}

} // end of class IeMBMS_PreferredFrequencyList_r6
}
