using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum MtsiSpeechSentenceConfigurationResponseErrorCause
{
	None,
	OutOfMemory,
	// The value its response decoder tests for; it stood nowhere (guess: the byte's all-ones value).
	Undefined = 0xFF
}
