using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceYouTube;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum EndCause
{
	Success,
	AbortedByUser,
	InternalError,
	UnknownError,
	ServiceMissing,
	ServiceVersionUpdateRequired,
	ServiceDisabled,
	ServiceInvalid,
	ErrorConnectingToService,
	ClientLibraryUpdateRequired,
	NetworkError,
	DeveloperKeyInvalid,
	InvalidApplicationSignature,
	EmbeddingDisabled,
	BlockedForApp,
	NotPlayable,
	UnauthorizedOverlay,
	PlayerViewTooSmall,
	EmptyPlaylist,
	AutoplayDisabled,
	UserDeclinedRestrictedContent,
	UserDeclinedHighBandwidth,
	UnexpectedServiceDisconnection,
	VideoNotFound,
	StreamingServiceAccessTimeout,
	StreamReproductionStartTimeout,
	RebufferingTimeoutSingle,
	RebufferingTimeoutTotal,
	MaxDurationTriggeredEndWithSuccess = 0x50,
	MaxDurationTriggeredEndWithFailure
}
