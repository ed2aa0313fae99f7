namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a Settings command’s operating mode.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum OperatingModeValue
	{
		Normal                      = 0xA0,

		/// <summary>
		/// The numbers of hours from the time of last USB port disconnecting to when the
		/// internal power switch turns off the scanner power supply.
		/// </summary>
		IgnitionSense               = 0xA1,
	}
}
