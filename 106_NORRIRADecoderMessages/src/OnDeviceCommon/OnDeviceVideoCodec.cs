using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceCommon;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum OnDeviceVideoCodec
{
	DefaultVideoCodec,
	H263,
	H264Avc,
	Mpeg4SP,
	Vp8,
	// The on-device driver's (036) names for the values above (guesses from the names).
	Default = DefaultVideoCodec,
	None = DefaultVideoCodec
}
