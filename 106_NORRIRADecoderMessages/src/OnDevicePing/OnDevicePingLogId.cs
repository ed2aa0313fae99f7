using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePing;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum OnDevicePingLogId
{
	ServicePDU = 16
}
