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
	WebM,
	// Names that 209's on-device text tables give this enum (another version of the table); they stood nowhere and take
	// the next free values (guess), so the existing values keep their names.
	OtherContainerFormat,
	FLV,
	MP4Video,
	WEB
}
