namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum RrcTimer : long {

		T300 = 0,

		T301 = 1,

		T302 = 2,

		T303 = 3,

		T304 = 4,

		T305 = 5,

		T311 = 6,

		Invalid = 7
	} // RrcTimer
} // NORRIRA.Decoder.Messages.HiSilicon
