namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum WorkModeFddTdd {

		Fdd = 2,

		Tdd = 3,

		Unknown = 255,
		// Names 183 (HiSilicon refinement) gives these values.
		Lte_FDD = Fdd,
		Lte_TDD = Tdd,
		TddLte = Tdd,
	} // WorkModeFddTdd
} // NORRIRA.Decoder.Messages.HiSilicon
