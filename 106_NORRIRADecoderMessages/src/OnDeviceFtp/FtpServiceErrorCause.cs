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
	UnknownError = 100,
	// The on-device driver's (036) names for the values above (guesses from the names); the causes its switches
	// tell apart from those take values of their own.
	UnknownHost = FailedToResolveDomainName,
	FtpFailedConnection = ConnectionRefused,
	FtpUserLogonFailure = InvalidLogin,
	FtpServerLoginFailure = InvalidLogin,
	FtpWrongIpAddressFormat = HostUnreachableOrFirewalled,
	FtpFailedFileIo = FileCreationFailure,
	NoPermissionToCreateFile = 0x40,
	InternalError = UnknownError,
	CanNotProceedWithConnection = ServerNotResponding,
	DataConnectionTimeout = 0x42,
	DataFileOpenFailure = FileCreationFailure,
	DataTransferFailure = FtpResponseError,
	FileAlreadyExist = 0x41
}
