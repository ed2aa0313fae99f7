namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum RrcMainState {

		None = 0,

		Idle = 1,

		Connected = 2
	} // RrcMainState
} // NORRIRA.Decoder.Messages.HiSilicon
