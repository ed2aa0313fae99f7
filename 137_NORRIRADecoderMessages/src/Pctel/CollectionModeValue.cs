namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a collection modes.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum CollectionModeValue
	{
		NormalMode                  = 0x0,

		ExtendedMode                = 0x1,
	}
}
