using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceHttp;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum DownloadStatus
{
	Pending = 1,
	Running = 2,
	Paused = 4,
	Successful = 8,
	Failed = 0x10,
	// The on-device driver's (036) names for the values above (guesses from the names).
	Done = Successful,
	Success = Successful,
	Error = Failed,
	Fail = Failed,
	// Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
	Complete = Successful,
	Completed = Successful,
	StatusCodeOK = Successful,
	ThreadFailed = Failed
}
