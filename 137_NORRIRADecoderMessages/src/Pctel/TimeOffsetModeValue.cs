namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a time offset mode.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum TimeOffsetModeValue
	{
		InternalTimeRef             = 0x00,

		FrameTiming                 = 0x01,
	}
}
