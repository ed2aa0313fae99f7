using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum MtsiAudioPlayFormatCode
{
	Reserved,
	Pcm16bit8000Hz,
	Pcm16bit16000Hz,
	Pcm16bit44100Hz,
	Pcm16bit48000Hz,
	// The on-device driver's (036) names for the values above (guesses from the names).
	Wavforms_8K = Pcm16bit8000Hz,
	Wavforms_16K = Pcm16bit16000Hz
}
