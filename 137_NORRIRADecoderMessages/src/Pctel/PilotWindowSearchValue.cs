namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a Technology Specific Modes.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum PilotWindowSearchValue
	{
		Standard                    = 0x0,

		Wide                        = 0x1,

		VeryWide                    = 0x2,
	}
}
