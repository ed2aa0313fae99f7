namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum RrcServingCellPhichDuration {

		Normal = 0,

		Extended = 1,

		Undefined = 255
	} // RrcServingCellPhichDuration
} // NORRIRA.Decoder.Messages.HiSilicon
