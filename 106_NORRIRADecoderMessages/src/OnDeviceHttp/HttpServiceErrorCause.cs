using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceHttp;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum HttpServiceErrorCause
{
	NoError,
	HttpResponseError,
	FileCreationFailure,
	FailedToResolveDomainName,
	ClientError,
	ServerError,
	DownloadManagerError,
	ServicePaused,
	UnknownError = 100,
	// The on-device driver's (036) names for the values above (guesses from the names).
	HTTPError = HttpResponseError,
	FailedToDelivery = ServerError
}
