namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	/// <summary>
	/// This enum is for the compression algorithm.Indicates whether the compression  has succeeded
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum ulResult : long {

		Success = 0,

		Failure = 1
	} // ulResult
} // NORRIRA.Decoder.Messages.HiSilicon
