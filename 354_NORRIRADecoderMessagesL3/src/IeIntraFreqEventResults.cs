using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeIntraFreqEventResults 
{

	public EventIDIntraFreq eventID
	{
		get;
		internal set;
    }
    
	public IeCellMeasurementEventResults cellMeasurementEventResults
	{
		get; 
		internal set;
	}


    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
		EventIDIntraFreq eventID_ = (EventIDIntraFreq)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		eventID = eventID_;
		

		IeCellMeasurementEventResults cellMeasurementEventResults_ = new IeCellMeasurementEventResults();
		cellMeasurementEventResults_.Decode(frame, cursor, context);
		cellMeasurementEventResults = cellMeasurementEventResults_;
		

	}
}
 
}
