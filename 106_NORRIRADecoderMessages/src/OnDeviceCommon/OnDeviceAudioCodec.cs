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
	EvrcB
}
