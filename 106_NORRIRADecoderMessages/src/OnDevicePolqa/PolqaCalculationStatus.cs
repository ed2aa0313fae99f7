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
	FileDroppedFromCalculationQueue,
	// The on-device driver's (036) names for the values above (guesses from the names).
	Ok = Success,
	SilencePercentageTooHigh = HighSilencePercentage,
	NoSpeechActivityInFile = CompleteSilence,
	UnexpectedProblemsWithCalculations = UndefinedCalculationError,
	// Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
	OK = Success,
	NoError = Success
}
