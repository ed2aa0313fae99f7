using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePolqa;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PolqaCalculationMode
{
	Level1 = 1,
	Level2,
	Level3
}
