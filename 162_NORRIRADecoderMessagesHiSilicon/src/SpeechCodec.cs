namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum SpeechCodec {

		SignalingModeOnly = 0,

		FR = 1,

		EFR = 2,

		AFS = 3,

		/// <summary>
		/// As the document said, CSD 2400 support EFR
		/// </summary>
		CSD2400 = 4,

		/// <summary>
		/// As the document said, CSD 4800 support FR
		/// </summary>
		CSD4800 = 5,

		/// <summary>
		/// As the document said, CSD 9600 support FR
		/// </summary>
		CSD9600 = 6,

		/// <summary>
		/// As the document said, CSD 14400 support 13Bits
		/// </summary>
		CSD14400 = 7,

		HR = 8,

		AHR = 9,

		H24 = 10,

		H48 = 11,

		WFS = 12,
		// Names 183 (HiSilicon refinement) gives these values.
		NoCodecInUse = SignalingModeOnly,
		Amr244 = 13,
		Amr212 = 14,
		Amr126 = 15,
		Amrwb2385 = 16,
		Amrwb1265 = 17,
		UnknownCodec = 18,
		Amrwb885 = 19,
		UnknownCodec2 = 20,
		UnknownCodec3 = 21,
		UnknownCodec4 = 22,
		UnknownCodec5 = 23,
		UnknownCodec6 = 24,
	} // SpeechCodec
} // NORRIRA.Decoder.Messages.HiSilicon
