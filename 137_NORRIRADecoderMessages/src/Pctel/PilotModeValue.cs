namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a Technology Specific Modes.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum PilotModeValue
	{
		HighSpeedPilotMode          = 0x0,

		HighDynamicPilotMode        = 0x1,

		Layer3Mode                  = 0x2,

		SyncDlMode                  = 0x3,

		MidambleMode                = 0x4,
	}
}
