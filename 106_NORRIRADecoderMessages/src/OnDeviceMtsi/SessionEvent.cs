using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum SessionEvent
{
	Reserved = 0,
	SipRegistrationFirstAttempt = 0x10,
	SipRegistrationRetryAttempt,
	SipRegistrationSuccessful,
	SipRegistrationHasTimedOut,
	SipRegistrationFailureOther,
	SipDeregistrationAttempt,
	SipDeregistrationSuccessful,
	SipDeregistrationFailure,
	VoipCallInitiatedByIncomingCall = 0x20,
	VoipCallInitiatedByOutgoingCall,
	VoipCallSetupSuccessful,
	VoipCallSetupHasTimedOut,
	VoipCallSetupFailureOther,
	VoipCallEndSent,
	VoipCallEndReceived,
	VoipCallFailedSinceRtpIsNotReceivedAnyMore,
	VoipCallFailedSinceHangupHasTimedOut,
	VoipCallFailedOther,
	CsCallInitiatedByIncomingCall = 0x30,
	CsCallInitiatedByOutgoingCall,
	VoipCallSetupCsfb,
	VoipCallEndVccHandover,
	// The on-device driver's (036) names for the values above (guesses from the names).
	ClientSetup = VoipCallInitiatedByOutgoingCall,
	IncomingSetup = VoipCallInitiatedByIncomingCall,
	SessionStart = VoipCallSetupSuccessful,
	SessionTerminating = VoipCallEndSent,
	SessionTerminatingCancel = VoipCallSetupHasTimedOut,
	SessionTerminated = VoipCallEndReceived,
	SessionTerminatedFailureResponse = VoipCallFailedOther,
	SessionTerminatedCancelSent = VoipCallFailedSinceHangupHasTimedOut,
	CallDisconnected = VoipCallEndSent,
	CallEnded = VoipCallEndReceived,
	CallDropped = VoipCallFailedSinceRtpIsNotReceivedAnyMore,
	CallFailed = VoipCallFailedOther,
	InterRatHandoverStarted = VoipCallEndVccHandover,
	SipRegistrationFailed = SipRegistrationFailureOther,
	SipRegistrationTimeout = SipRegistrationHasTimedOut,
	SipDeregistrationFailed = SipDeregistrationFailure
}
