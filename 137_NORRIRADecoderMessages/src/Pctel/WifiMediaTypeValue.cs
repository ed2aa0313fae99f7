namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a collection modes.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum WifiMediaTypeValue
	{
		MediaType_802_11a           = 0x0,

		MediaType_type_802_11b      = 0x1,

		MediaType_type_802_11g      = 0x2,

		MediaType_type_802_11n      = 0x3,

		MediaType_type_802_11ac     = 0x4,
	}
}
