using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceSms;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum SmsSendResultCode
{
	OK,
	GenericFailure,
	RadioOff,
	NullPdu,
	NoService,
	// The on-device driver's (036) names for the values above (guesses from the names).
	Success = OK
}
