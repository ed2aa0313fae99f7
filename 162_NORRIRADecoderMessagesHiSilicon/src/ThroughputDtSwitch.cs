namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum ThroughputDtSwitch : long {

		DisableReporting = 0,

		EnableDtReport = 1
	} // ThroughputDtSwitch
} // NORRIRA.Decoder.Messages.HiSilicon
