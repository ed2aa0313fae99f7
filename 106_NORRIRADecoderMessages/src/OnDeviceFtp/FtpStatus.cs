using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceFtp;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum FtpStatus
{
	Pending = 1,
	Running = 2,
	Paused = 4,
	Successful = 8,
	Failed = 0x10,
	Idle = 0x20,
	RemovingFile = 0x40,
	// The on-device driver's (036) names for the values above (guesses from the names).
	Ok = Successful,
	Success = Successful,
	// Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
	Completed = Successful,
	ResponseOK = Successful,
	ConnectionError = Failed,
	Rejected = Failed
}
