using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum AuthenticationStartResponseFailureReason
{
	ClientTypeInvalid = 1,
	ClientTypeNotLicensed,
	// Names that 209's on-device text tables give this enum (another version of the table); they stood nowhere and take
	// the next free values (guess), so the existing values keep their names.
	NO_SECRET_FOUND,
	INCORRECT_CLIENT_MAC
}
