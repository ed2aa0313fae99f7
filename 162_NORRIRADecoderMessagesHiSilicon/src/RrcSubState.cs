namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	/// <summary>
	/// Specifies the different types of RrcSubState
	/// </summary>
	/// <CodeGenerated>true</CodeGenerated>
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum RrcSubState {

		Idle = 0,

		CellPch = 1,

		UtraPch = 2,

		CellFach = 3,

		CellDch = 4,

		/// <summary>
		/// For RRC release R6 and release R7
		/// </summary>
		None = 5
	} // RrcSubState
} // NORRIRA.Decoder.Messages.HiSilicon
