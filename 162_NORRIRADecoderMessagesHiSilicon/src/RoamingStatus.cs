namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum RoamingStatus : long {

		NotRegAndNotSearching = 0,

		RegHplmn = 1,

		NotRegButSearching = 2,

		RegDenied = 3,

		Unknown = 4,

		Roaming = 5,
		// Names 183 (HiSilicon refinement) gives these values.
		None = NotRegAndNotSearching,
		Home = RegHplmn,
		SearchingNetwork = NotRegButSearching,
		RegisterDenied = RegDenied,
		Visitor = Roaming,
	} // RoamingStatus
} // NORRIRA.Decoder.Messages.HiSilicon
