using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceYouTube;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum ContainerType
{
	Flv = 1,
	Mp4,
	ThreeGpp,
	WebM
}
