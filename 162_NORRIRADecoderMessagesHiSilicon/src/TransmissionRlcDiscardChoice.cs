namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	
	/// <summary>
	/// Specifies the different options for discarding
	/// </summary>
	/// <CodeGenerated>true</CodeGenerated>
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum TransmissionRlcDiscardChoice {

		/// <summary>
		/// Undefined
		/// </summary>
		invalid = 0,

		timerBasedExplicit = 1,

		timerBasedNoExplicit = 2,

		maxDAT_Retransmissions = 3,

		noDiscard = 4
	} // TransmissionRlcDiscardChoice
} // NORRIRA.Decoder.Messages.HiSilicon
