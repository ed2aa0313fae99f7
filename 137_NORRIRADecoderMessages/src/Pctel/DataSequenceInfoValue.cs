namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Data sequence number values.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum DataSequenceInfoValue
	{
		/// <summary>
		/// The response to the Send Data message should contain the last sequence
		/// number of scanned data.  Data if available will contain new data collected
		/// since the last send data message, as well as the last scanned data.
		/// </summary>
		LastImmediate               = 0xA0,
	}
}
