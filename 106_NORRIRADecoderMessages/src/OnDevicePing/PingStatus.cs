using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePing;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PingStatus
{
	Success = 1,
	Failed,
	Running,
	// The on-device driver's (036) names for the values above (guesses from the names).
	PingSuccess = Success,
	PingFailure = Failed,
	PingUpdate = Running,
	// Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
	FragmentationNeeded = 4
}
