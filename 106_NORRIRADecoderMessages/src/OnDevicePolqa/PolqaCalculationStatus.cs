using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePolqa;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PolqaCalculationStatus
{
	Success,
	TooLongNegativeDelay,
	TooLongPositiveDelay,
	HighSilencePercentage,
	IsNaN,
	UndefinedCalculationError,
	ExceptionError,
	CompleteSilence,
	SampleRatesNotCompatible,
	FileLengthNotAsExpected,
	CrudeDelayOutOfRange,
	CalculationErrorFileOpenFailed,
	FileDroppedFromCalculationQueue
}
