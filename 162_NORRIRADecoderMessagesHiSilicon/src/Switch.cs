namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum Switch : long {

		StopReporting = 0,

		StartReporting = 2147483648
	} // Switch
} // NORRIRA.Decoder.Messages.HiSilicon
