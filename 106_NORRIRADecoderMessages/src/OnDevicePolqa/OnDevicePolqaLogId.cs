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
	PolqaLogStateReport,
	// The on-device driver's (036) names for the values above (guesses from the names).
	DLLevel1 = PolqaDLLevel1Report,
	DLLevel2 = PolqaDLLevel2Report,
	DLLevel3 = PolqaDLLevel3Report
}
