namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	
	/// <summary>
	/// compression flag variable
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum rfcTypeFlag {

		/// <summary>
		/// RFC 2507
		/// </summary>
		RFC2507 = 0,

		/// <summary>
		/// RFC 3095
		/// </summary>
		RFC3095 = 1,
		// Names 183 (HiSilicon refinement) gives these values.
		RFC_2507 = RFC2507,
		RFC_1144 = 2,
	} // rfcTypeFlag
} // NORRIRA.Decoder.Messages.HiSilicon
