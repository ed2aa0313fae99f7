using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePolqa;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PolqaMeasurementMode
{
	MeasurementModeOff,
	NarrowbandDLOnly,
	SuperwidebandDLOnly,
	ULOnly,
	NarrowbandDLUL,
	SuperwidebandDLUL,
	NarrowbandULDL,
	SuperwidebandULDL,
	// Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
	LiveNB = NarrowbandDLOnly,
	LiveNBTESTbitInCall = NarrowbandDLUL,
	FileSWB = SuperwidebandDLOnly,
	Handheld = 8,
	SourceSpeechHandheld,
	RawIqHandheld,
	Hands_free,
	SourceSpeechHandsFree,
	DriveTest,
	Nb5khzScore,
	AwbSwb16khzScore,
	SwbSwb32khzScore
}
