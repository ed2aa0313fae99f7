using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum AbmFailureEvents
{
	Unknown,
	ServerDoesNotRespond,
	DnsLookupFailed,
	CurrentRatNotSupported,
	// Names that 209's on-device text tables give this enum (another version of the table); they stood nowhere and take
	// the next free values (guess), so the existing values keep their names.
	OOS,
	RACH_ATTEMPT_EXHAUST,
	AUTHENTICATION_FAIL,
	FORCE_REJECT,
	// The on-device driver's (036) names for the values above (guesses from the names).
	ConnectionFailed = ServerDoesNotRespond,
	CouldNotBeResolved = DnsLookupFailed
}
