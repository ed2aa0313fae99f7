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
	MaxDurationTriggeredEndWithFailure,
	// Names that 209's on-device text tables give this enum (another version of the table); they stood nowhere and take
	// the next free values (guess), so the existing values keep their names.
	UnspecifiedClientInitiatedShutdown,
	Request,
	Cancel,
	Error,
	ByeTimeout,
	NoResponseFromServer,
	MeasurementEnded,
	CallUnstable,
	LostConnectionToTheServer,
	ReceivedNonOkResponse,
	ReceivedOkResponseWithContentLengthZero,
	UnableToReadResponseStream,
	UnableToReadParamFile,
	UnexpectedByeReceived,
	InvitationFailureReceived,
	ReplacedWithAnAlternateService,
	DialogTagErrorOrIntendedForOtherDomain,
	RinggingTimeout,
	ForkedOfferErrorReceived,
	ForkedOfferFailureReceived,
	YoutubeQualityTooLowError,
	NoReceptionError,
	MediaPlayerBufferingTimeout,
	MediaPlayerBufferingTimeoutForLowSignalStrength,
	NoReceptionTimeout,
	NoReceptionTimeoutForLowSignalStrength,
	UnsupportedVideoURL,
	FfmpegNotInstalled,
	UnableToCreateFFMPEGCommandForResolution,
	// The on-device driver's (036) names for the values above (guesses from the names) (a value of its own).
	SuccessWhileCapping = 0x40
}
