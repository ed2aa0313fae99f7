namespace NORRIRA.Decoder.Messages.L3
{
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeEvent2c_r10
{
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set; }
	public IeHysteresisInterFreq hysteresis {get; internal set; }
	public TimeToTrigger timeToTrigger {get; internal set; }
	public IeReportingCellStatus_r10 OptionalreportingCellStatus {get; internal set; }
	public IeNonUsedFreqParameterList_r10 OptionalnonUsedFreqParameterList {get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		//Decode Optional Presence Bitmap
		var _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
		BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

		var _hysteresis = new IeHysteresisInterFreq();
		_hysteresis.Decode(frame, cursor, context);
		hysteresis = _hysteresis;
		timeToTrigger = (TimeToTrigger)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			var _OptionalreportingCellStatus = new IeReportingCellStatus_r10();
			_OptionalreportingCellStatus.Decode(frame,cursor, context);
			OptionalreportingCellStatus = _OptionalreportingCellStatus;
		}
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		{
			var _OptionalnonUsedFreqParameterList = new IeNonUsedFreqParameterList_r10();
			_OptionalnonUsedFreqParameterList.Decode(frame,cursor, context);
			OptionalnonUsedFreqParameterList = _OptionalnonUsedFreqParameterList;
		}
	}
}
}
