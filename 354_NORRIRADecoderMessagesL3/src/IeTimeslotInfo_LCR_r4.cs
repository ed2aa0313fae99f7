using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTimeslotInfo_LCR_r4
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeTimeslotNumber_LCR_r4 TimeslotInfoLCRrTimeslotNumberRTemp = new IeTimeslotNumber_LCR_r4();
		TimeslotInfoLCRrTimeslotNumberRTemp.Decode(frame, cursor, context);
		timeslotNumber = TimeslotInfoLCRrTimeslotNumberRTemp;
    }

	public IeTimeslotNumber_LCR_r4 timeslotNumber { get; internal set; }
}
}
