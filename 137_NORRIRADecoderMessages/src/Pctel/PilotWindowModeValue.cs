namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a Technology Specific Modes.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum PilotWindowModeValue
	{
		Offset                      = 0x0,

		Center                      = 0x1,

		Edge                        = 0x2,
	}
}
