namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum RrcServingCellAccessMode {

		Fdd = 0,

		Tdd = 1,

		Undefined = 65535,
		// Names 183 (HiSilicon refinement) gives these values.
		TDD = Tdd,
	} // RrcServingCellAccessMode
} // NORRIRA.Decoder.Messages.HiSilicon
