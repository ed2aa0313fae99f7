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
	AVCMainL3_1,
	// Names that 209's on-device text tables give this enum (another version of the table); they stood nowhere and take
	// the next free values (guess), so the existing values keep their names.
	OtherUnsupported,
	VP8,
	MPEG4SimpleProfileLevel0,
	MPEG4SimpleProfileLevel3,
	MPEG4SimpleProfileLevel4,
	MPEG4SimpleProfileLevel5,
	MPEG4SimpleProfileLevel6,
	AVCBaselineProfileLevel10,
	AVCBaselineProfileLevel10b,
	// The on-device driver's (036) names for the values above (guesses from the names) (the YouTube formats it reports; values of their own).
	Flv = 0x40,
	Mp4 = 0x41,
	Mpeg4 = 0x42,
	P10 = 0x43,
	V12 = 0x44,
	V18 = 0x45,
	V6 = 0x46,
	V7 = 0x47,
	Vp9 = 0x48,
	// Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
	On2Vp6Flv = Flv,
	H263H264Avc_Baseline = H264Baseline,
	H264Avc_Main = H264Main,
	H264Avc_High = H264High,
	H264Avc_Main3D = H264_3D,
	MpeG_4_SimpleProfileLevel0OneDataPerGroupOfVop = MPEG4SimpleProfileLevel0,
	H264Avc1_Baseline = 0x50,
	H264Avc_Extended = 0x51,
	MpeG_4_AdvancedSimpleProfile = 0x52,
	WindowsMediaHdMainUnknown = 0x53
}
