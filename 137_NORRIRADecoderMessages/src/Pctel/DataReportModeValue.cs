namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a Send Data command’s mode.
	/// </summary>
	/// <remarks>
	/// The 0xA0 value identifies an one-time collection of cached values.  The 0xA1 value
	/// identifies continuous collection (1 second rate, because it forces more data sends
	/// than does a null value).  The 0xA2 value identifies that cached data collection is
	/// to be stopped.
	/// </remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum DataReportModeValue
	{
		Once                        = 0xA0,

		Auto                        = 0xA1,

		Stop                        = 0xA2,
	}
}
