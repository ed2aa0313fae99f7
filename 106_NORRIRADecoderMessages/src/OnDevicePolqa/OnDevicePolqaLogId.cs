using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePolqa;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum OnDevicePolqaLogId
{
	PolqaDLLevel1Report = 16,
	PolqaDLLevel2Report,
	PolqaDLLevel3Report,
	PolqaLogStateReport
}
