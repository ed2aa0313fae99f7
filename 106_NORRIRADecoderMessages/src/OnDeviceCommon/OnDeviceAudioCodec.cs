using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceCommon;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum OnDeviceAudioCodec
{
	DefaultAudioCodec,
	G711Alaw,
	G711Ulaw,
	AmrNb,
	AmrWb,
	EvrcB,
	// The on-device driver's (036) names for the values above (guesses from the names); the GSM codecs and
	// Limtone, which it lists beside AMR, take values of their own.
	None = DefaultAudioCodec,
	Amr = AmrNb,
	Resource_AMR = AmrNb,
	UmtsAmrWb = AmrWb,
	Resource_AMR_WB = AmrWb,
	Resource_EVRC_B = EvrcB,
	Evrc = 6,
	GsmFr = 7,
	GsmHr = 8,
	GsmEfr = 9,
	Limtone = 10
}
