namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum RrcStateInd {

		CellDch = 0,

		CellFach = 1,

		CellPch = 2,

		UraPch = 3,

		Idle = 4,

		ECellFach = 5,

		CellPchWithoutHrnti = 6,

		EUraPch = 7,

		ECellPchWithHrnti = 8,
		// Names 183 (HiSilicon refinement) gives these values.
		UeRrcIdle = Idle,
		UeRrcCellFach = CellFach,
		UeRrcCellDch = CellDch,
		UeRrcCellPch = CellPch,
		UeRrcUraPch = UraPch,
		UeRrcCellFachReconf = ECellFach,
		UeRrcGprsTransfer = 9,
		UeRrcGprsSelect = 10,
	} // RrcStateInd
} // NORRIRA.Decoder.Messages.HiSilicon
