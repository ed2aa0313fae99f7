using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceYouTube;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum VideoCodec
{
	H263 = 1,
	Mpeg4Visual,
	Mpeg4VisualSimple,
	H264Baseline,
	H264Main,
	H264High,
	H264_3D,
	Vp8,
	Vp8_3D,
	AVCMainL3_1
}
