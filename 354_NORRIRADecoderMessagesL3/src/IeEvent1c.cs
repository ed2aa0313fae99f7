using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeEvent1c
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		// ------ replacementActivationThreshold

		Int32 replacementActivationThresholdTemp = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		replacementActivationThreshold = (ReplacementActivationThreshold)replacementActivationThresholdTemp;
        // ------ reportingAmount

        Int32 reportingAmountTemp = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        reportingAmount = (ReportingAmount)reportingAmountTemp;
        // ------ reportingInterval

        Int32 reportingIntervalTemp = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        reportingInterval = (ReportingInterval)reportingIntervalTemp;
    }


	public ReplacementActivationThreshold replacementActivationThreshold { get; internal set; }
	public ReportingAmount reportingAmount { get; internal set; }
	public ReportingInterval reportingInterval { get; internal set; }
}
}
