using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceCallControl;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum LogId
{
	CallStateReport = 17
}
