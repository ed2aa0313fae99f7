namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum UeOperModeEnum {

		UeOperateModeNull = 0,

		UeOperateModeA = 1,

		UeOperateModeCg = 2,

		UeOperateModeCc = 3,

		UeOperateModeB = 4,

		UeOperateModeButt = 5
	} // UeOperModeEnum
} // NORRIRA.Decoder.Messages.HiSilicon
