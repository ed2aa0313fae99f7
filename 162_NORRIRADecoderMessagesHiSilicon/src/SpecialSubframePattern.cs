namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum SpecialSubframePattern {
		SSP0 = 0,
		SSP1 = 1,
		SSP2 = 2,
		SSP3 = 3,
		SSP4 = 4,
		SSP5 = 5,
		SSP6 = 6,
		SSP7 = 7,
		SSP8 = 8,

		Undefined = 255
	} // SpecialSubframePattern
} // NORRIRA.Decoder.Messages.HiSilicon
