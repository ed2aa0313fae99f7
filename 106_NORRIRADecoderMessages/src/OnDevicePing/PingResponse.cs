using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePing;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PingResponse
{
	Success,
	GeneralFailure,
	RequestTimeOut,
	PacketTooBig,
	TimeToLiveExceeded,
	// Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
	Timeout = RequestTimeOut
}
