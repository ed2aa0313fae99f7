namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	/// <summary>
	/// Define RRC connection status
	/// 
	/// Reference: ENUM_RRC_STATE_LOW_LATENCY
	/// </summary>
	/// <CodeGenerated>false</CodeGenerated>
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum RrcStatus : long {

		/// <summary>
		/// Terminal has no active WCDMA connection.
		/// </summary>
		Idle = 0,

		/// <summary>
		/// Terminal has WCDMA connection.
		/// </summary>
		Connect = 1,

		/// <summary>
		/// Unrecognized trigger
		/// </summary>
		Invalid = 2,
		// Names 183 (HiSilicon refinement) gives these values.
		ESTABLISHED = Connect,
		IDLE = Idle,
		RrcIdle = Idle,
		None = Invalid,
	} // RrcStatus
} // NORRIRA.Decoder.Messages.HiSilicon
