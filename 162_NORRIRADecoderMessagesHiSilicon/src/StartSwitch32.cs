namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	/// <summary>
	/// Enum StartSwitch32 for Neighber Cell Info Report
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum StartSwitch32 : long {

		/// <summary>
		/// disable reporting the message temporarily
		/// </summary>
		StopStatistics = 0,

		/// <summary>
		/// enable reporting the message but do not change the current report period
		/// </summary>
		StartStatistics = 1
	} // StartSwitch32
} // NORRIRA.Decoder.Messages.HiSilicon
