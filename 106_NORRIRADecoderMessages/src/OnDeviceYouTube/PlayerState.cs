using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceYouTube;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PlayerState
{
	Prebuffering = 1,
	Reproducing,
	Rebuffering,
	VideoRequest,
	// Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
	Buffering = Rebuffering,
	Playing = Reproducing,
	StartRequest = VideoRequest,
	Stopped = 5
}
