using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeNonUsedFreqParameter_r11
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		// Optionals Bitmap
		IeAsn1OptionalBitmap NonUsedFreqParameter_r11BitmapOfOptionalFlagsTemp = new IeAsn1OptionalBitmap();
		NonUsedFreqParameter_r11BitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 2);
        BitmapOfOptionalFlags = NonUsedFreqParameter_r11BitmapOfOptionalFlagsTemp;

		// <nonUsedFreqThreshold>
		IeThreshold_r6 NonUsedFreqThresholdRTemp = new IeThreshold_r6();
		NonUsedFreqThresholdRTemp.Decode(frame, cursor, context);
		nonUsedFreqThreshold = NonUsedFreqThresholdRTemp;

		// <nonUsedFreqW>
		IeW NonUsedFreqWTemp = new IeW();
		NonUsedFreqWTemp.Decode(frame, cursor, context);
		nonUsedFreqW = NonUsedFreqWTemp;

        // Optional <nonUsedFreqTriggeringConditionDetectedCells>
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			IeDummyIE NonUsedFreqTriggeringConditionDetectedCellsTemp = new IeDummyIE();
			NonUsedFreqTriggeringConditionDetectedCellsTemp.Decode(frame, cursor, context);
			OptionalnonUsedFreqTriggeringConditionDetectedCells = NonUsedFreqTriggeringConditionDetectedCellsTemp;
		}

		// Optional Dummy
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		{
			IeCellInfoListToBeExcluded DummyTemp = new IeCellInfoListToBeExcluded();
			DummyTemp.Decode(frame, cursor, context);
			Optionaldummy = DummyTemp;
		}

	}

	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public IeThreshold_r6 nonUsedFreqThreshold { get; internal set; }
	public IeW nonUsedFreqW { get; internal set; }
	public IeDummyIE OptionalnonUsedFreqTriggeringConditionDetectedCells { get; internal set; }
	public IeCellInfoListToBeExcluded Optionaldummy { get; internal set; }
}
}
