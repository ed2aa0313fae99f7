using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum ErrorCode
{
	Reserved = 0,
	AUTHENTICATION_REQUIRED = 1,
	UNKNOWN_SERVICE,
	UNKNOWN_CONTEXT,
	SERVICE_BUSY,
	NOT_LICENSED,
	NOT_RESERVED
}
