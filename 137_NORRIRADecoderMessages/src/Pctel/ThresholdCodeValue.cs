namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a threshold code.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum ThresholdCodeValue
	{
		Rssi                        = 0x00,

		Pn                          = 0x01,

		Measurement                 = 0x02,

		StartFreq                   = 0x03,

		StopFreq                    = 0x04,
	}
}
