using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum ErrorCode
{
	Reserved = 0,
	AUTHENTICATION_REQUIRED = 1,
	UNKNOWN_SERVICE,
	UNKNOWN_CONTEXT,
	SERVICE_BUSY,
	NOT_LICENSED,
	NOT_RESERVED,
	// Names that 209's on-device text tables give this enum (another version of the table); they stood nowhere and take
	// the next free values (guess), so the existing values keep their names.
	Succeed,
	InvalidHandle,
	InvalidParameter,
	Failure,
	NotEnoughResource,
	Authenticating,
	ConflictReservation
}
