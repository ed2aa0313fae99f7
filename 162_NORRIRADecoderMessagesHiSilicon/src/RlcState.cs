namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	/// <summary>
	/// Defines the status of the RLC layer state.
	/// This enum specifies the rlc state change record.
	/// Reference: ENUM_RLC_STATE
	/// </summary>
	/// <CodeGenerated>true</CodeGenerated>
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum RlcState {

		Idle = 0,

		Active = 1,

		Reestablish = 2,

		/// <summary>
		/// When all information is invalid.
		/// </summary>
		Invalid = 3
	} // RlcState
} // NORRIRA.Decoder.Messages.HiSilicon
