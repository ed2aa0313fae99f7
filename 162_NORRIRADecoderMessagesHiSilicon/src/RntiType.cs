namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum RntiType {

		PaRnti = 0,

		PRnti = 1,

		SiRnti = 2,

		CRnti = 3,

		SpsRnti = 4,

		TcRnti = 5,

		TpcPucchRnti = 6,

		TpcPuschRnti = 7
	} // RntiType
} // NORRIRA.Decoder.Messages.HiSilicon
