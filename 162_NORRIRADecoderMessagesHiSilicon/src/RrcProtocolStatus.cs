namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum RrcProtocolStatus {

		Idle = 0,

		Connected = 1
	} // RrcProtocolStatus
} // NORRIRA.Decoder.Messages.HiSilicon
