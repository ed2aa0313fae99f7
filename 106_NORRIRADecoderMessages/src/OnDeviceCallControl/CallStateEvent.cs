using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceCallControl;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum CallStateEvent
{
	Reserved = 0,
	Unknown = 0x10,
	Idle,
	Ringing,
	OffHook,
	Established,
	Busy,
	// The events the on-device equipment monitor (036) follows a call by: mobile terminated and RT4 call confirmed,
	// RT4 sent, alerting, mobile originated call active. They stood nowhere: values of their own (guesses).
	MT_CONFIRMED = 0x20,
	RT4_CONFIRMED,
	RT4_SENT,
	MT_ALERTING,
	RT4_ALERT,
	MO_ACTIVE
}
