using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceCallControl;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum Client
{
	Native = 1,
	PhoneModem,
	QualcomIms,
	Skype,
	// The on-device driver's (036) names for the values above (guesses from the names): the first client is the native one, the second the phone modem.
	Client1 = Native,
	Second = PhoneModem
}
