using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum DigitalAudioPlayErrorCause
{
	None,
	InvalidSpeechSentenceName,
	// Names that 209's on-device text tables give this enum (another version of the table); they stood nowhere and take
	// the next free values (guess), so the existing values keep their names.
	NotPossible,
	Busy
}
