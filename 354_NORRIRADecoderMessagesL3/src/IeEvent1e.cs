using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeEvent1e
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        // ------ triggeringCondition

        Int32 triggeringConditionTemp = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        triggeringCondition = (TriggeringCondition2)triggeringConditionTemp;
        // <thresholdUsedFrequency>
		IeThresholdUsedFrequency ThresholdUsedFrequencyTemp = new IeThresholdUsedFrequency();
		ThresholdUsedFrequencyTemp.Decode(frame, cursor, context);
		thresholdUsedFrequency = ThresholdUsedFrequencyTemp;
	}

	public TriggeringCondition2 triggeringCondition { get; internal set; }
	public IeThresholdUsedFrequency thresholdUsedFrequency { get; internal set; }
}
}
