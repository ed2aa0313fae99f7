namespace NORRIRA.Decoder.Messages.L3
{
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUE_6FG_Event
{
	public TimeToTrigger timeToTrigger {get; internal set; }
	public IeUE_RX_TX_TimeDifferenceThreshold ue_RX_TX_TimeDifferenceThreshold {get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		timeToTrigger = (TimeToTrigger)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		var _ue_RX_TX_TimeDifferenceThreshold = new IeUE_RX_TX_TimeDifferenceThreshold();
		_ue_RX_TX_TimeDifferenceThreshold.Decode(frame, cursor, context);
		ue_RX_TX_TimeDifferenceThreshold = _ue_RX_TX_TimeDifferenceThreshold;
	}
}
}
