namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	/// <summary>
	/// 
	/// Reference: ENUM_TIMER_STATUS
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum TimerStatus {

		TimerIdle = 0,

		/// <summary>
		/// it's running now
		/// </summary>
		TimerRunning = 1,

		/// <summary>
		/// time now reaches the expired point, counter is not valid now
		/// </summary>
		TimeOut = 2,

		/// <summary>
		/// invalid value of timer status
		/// </summary>
		Invalid = 3
	} // TimerStatus
} // NORRIRA.Decoder.Messages.HiSilicon
