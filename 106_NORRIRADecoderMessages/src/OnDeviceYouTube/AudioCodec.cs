using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceYouTube;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum AudioCodec
{
	Mp3 = 1,
	Aac,
	Vorbis
}
