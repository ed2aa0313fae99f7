namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum SubframeAssignment {

		SA0 = 0,

		SA1 = 1,

		SA2 = 2,

		SA3 = 3,

		SA4 = 4,

		SA5 = 5,

		SA6 = 6,

		Undefined = 255
	} // SubframeAssignment
} // NORRIRA.Decoder.Messages.HiSilicon
