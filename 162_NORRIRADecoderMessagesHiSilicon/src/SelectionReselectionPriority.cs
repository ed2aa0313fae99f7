namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum SelectionReselectionPriority {

		PriorityLevel7 = 0,

		PriorityLevel6 = 1,

		PriorityLevel5 = 2,

		PriorityLevel4 = 3,

		PriorityLevel3 = 4,

		PriorityLevel2 = 5,

		PriorityLevel1 = 6,

		PriorityLevel0 = 7,

		PriorityLevelLowest = 8,

		PriorityLevelButt = 9
	} // SelectionReselectionPriority
} // NORRIRA.Decoder.Messages.HiSilicon
