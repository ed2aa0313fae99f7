using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceFtp;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum FtpServiceErrorCause
{
	NoError,
	FtpResponseError,
	FileCreationFailure,
	FailedToResolveDomainName,
	ConnectionRefused,
	HostUnreachableOrFirewalled,
	ServerNotResponding,
	InvalidLogin,
	FailedToConfigureFtp,
	UnknownError = 100
}
