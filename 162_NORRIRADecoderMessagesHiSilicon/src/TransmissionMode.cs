namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum TransmissionMode {
		TransmissionMode1 = 0,
		TransmissionMode2 = 1,
		TransmissionMode3 = 2,
		TransmissionMode4 = 3,
		TransmissionMode5 = 4,
		TransmissionMode6 = 5,
		TransmissionMode7 = 6,
		TransmissionMode8 = 7,
		// Names 183 (HiSilicon refinement) gives these values.
		SinglePort = TransmissionMode1,
		TxDiversity = TransmissionMode2,
		OpenLoopSpatialMultiplexing = TransmissionMode3,
		ClosedLoopSpatialMultiplexingMultipleLayers = TransmissionMode4,
		MultiUserMimoMultipleLayers = TransmissionMode5,
		ClosedLoopSpatialMultiplexingOneLayer = TransmissionMode6,
		SingleLayerBeamforming = TransmissionMode7,
	} // TransmissionMode
} // NORRIRA.Decoder.Messages.HiSilicon
