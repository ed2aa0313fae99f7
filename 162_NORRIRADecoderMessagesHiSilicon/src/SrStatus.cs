namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	/// <summary>
	/// 
	/// See Reference: ENUM_SR_STATUS
	/// </summary>
	/// <CodeGenerated>false</CodeGenerated>
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum SrStatus : long {

		SrIdle = 0,

		/// <summary>
		/// sr is ongoing
		/// </summary>
		SrPending = 1,

		/// <summary>
		/// max sr counter is reached
		/// </summary>
		Invalid = 2,
		// Names 183 (HiSilicon refinement) gives these values.
		HasSr = SrPending,
		NoSr = SrIdle,
		InValid = Invalid,
	} // SrStatus
} // NORRIRA.Decoder.Messages.HiSilicon
