using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePolqa;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PolqaConfigurationResult
{
	Success,
	ErrorInMeasurementMode,
	ErrorInPOLQACalculationMode,
	ErrorInNumberOfReferenceFiles,
	ErrorInListOfReferenceFiles,
	ErrorInMOSThresholdForKeepingRecordings,
	ErrorInKeepRecordingsParameter,
	UndefinedError = 0x7F,
	// The on-device driver's (036) names for the values above (guesses from the names).
	ConfigurationSuccessful = Success
}
