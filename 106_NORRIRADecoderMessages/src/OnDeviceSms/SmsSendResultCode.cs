using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceSms;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum SmsSendResultCode
{
	OK,
	GenericFailure,
	RadioOff,
	NullPdu,
	NoService
}
