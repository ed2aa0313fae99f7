using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum MtsiSipRegistrationResponseErrorCause
{
	None,
	InvalidProxy,
	InvalidDomainOrServerName,
	InvalidUserName,
	InvalidPassword,
	UserDefinedSettingsNotPermitted,
	ClientBasedSettingsNotPermitted,
	// The value its response decoder tests for; it stood nowhere (guess: the byte's all-ones value).
	Undefined = 0xFF,
	// The on-device driver's (036) names for the values above (guesses from the names).
	NoError = None,
	AttemptedUserDefinedSettingsNotPermitted = UserDefinedSettingsNotPermitted,
	AttemptedClientBasedSettingsNotPermitted = ClientBasedSettingsNotPermitted
}
