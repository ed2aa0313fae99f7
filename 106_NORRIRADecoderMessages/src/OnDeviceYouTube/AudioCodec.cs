using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceYouTube;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum AudioCodec
{
	Mp3 = 1,
	Aac,
	Vorbis,
	// Names that 209's on-device text tables give this enum (another version of the table); they stood nowhere and take
	// the next free values (guess), so the existing values keep their names.
	Adts,
	// The on-device driver's (036) names for the values above (guesses from the names).
	AacLc = Aac,
	He = 0x10,
	// Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
	M4a = 0x11,
	Ogg = Vorbis
}
