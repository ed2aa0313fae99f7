using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTimeslotInfo
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeTimeslotNumber TimeslotInfoTimeslotNumberTemp = new IeTimeslotNumber();
		TimeslotInfoTimeslotNumberTemp.Decode(frame, cursor, context);
		timeslotNumber = TimeslotInfoTimeslotNumberTemp;
        // ------ burstType

        Int32 burstTypeTemp = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        burstType = (BurstType)burstTypeTemp;
    }


	public IeTimeslotNumber timeslotNumber { get; internal set; }
	public BurstType burstType { get; internal set; }
}
}
