namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a scan mode.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum ScanModeValue
	{
		/// <summary>
		/// Auto scanning mode.
		/// </summary>
		Auto                        = 0x00,

		/// <summary>
		/// Manual.
		/// </summary>
		Manual                      = 0x01,

		/// <summary>
		/// Immediate scanning mode.
		/// </summary>
		Immediate                   = 0x02,

		/// <summary>
		/// Auto mode - Return results over SD card.
		/// </summary>
		AutoSd                      = 0x03,

		/// <summary>
		/// Auto mode - Return results over USB.
		/// </summary>
		AutoUsb                     = 0x04,
	}
}
