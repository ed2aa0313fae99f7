using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePtt;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PttServiceEventType
{
	ServiceOnline,
	ServiceOffline,
	AppRegistrationSuccess,
	AppRegistrationFailure,
	AppRegistrationUserCancel,
	EnableFeatureFailure,
	EnableFeatureContinue,
	EnableFeatureComplete,
	ServiceInitialized,
	ServiceInitializationFailed,
	// The on-device driver's (036) names for the values above (guesses from the names).
	TestStarted = ServiceOnline,
	TestStopped = ServiceOffline
}
