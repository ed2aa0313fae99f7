namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a scan sampling mode.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum ScanSamplingModeValue
	{
		MinimalReporting            = 0x00,

		/// <summary>
		/// Returns average method.
		/// </summary>
		Average                     = 0x01,

		/// <summary>
		/// Returns minimum method.
		/// </summary>
		Minimum                     = 0x02,

		/// <summary>
		/// Returns maximum method.
		/// </summary>
		Maximum                     = 0x03,

		/// <summary>
		/// Returns standard deviation method.
		/// </summary>
		StdDeviation                = 0x04,

		/// <summary>
		/// Returns median method.
		/// </summary>
		Median                      = 0x05,
	}
}
