namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a response mode.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum ResponseModeValue
	{
		ReturnChannels              = 0x00,

		ReturnFrequencies           = 0x01,
	}
}
