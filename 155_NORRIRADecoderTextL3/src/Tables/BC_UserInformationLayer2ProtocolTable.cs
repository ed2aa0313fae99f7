namespace NORRIRA.Decoder.Text.L3.Tables 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Code generated lookup table class BC_UserInformationLayer2Protocol.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_UserInformationLayer2ProtocolTable
	{
		/// <summary>
		/// Looks up the value for a provided key. If value is missing, returns "Reserved".
		/// </summary>
		/// <param name="key">The key to look up.</param>
		/// <returns>If the value is missing, returns "Reserved".</returns>
		public static string Lookup(UInt32 key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Reserved";
			}
			return output;
		}

		/// <summary>
		/// Private table containing all strings.
		/// </summary>
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string>
		{
			{ 6, "reserved: was allocated in earlier phases of the protocol" },
			{ 8, "ISO 6429, codeset 0 (DC1/DC3)" },
			{ 9, "reserved: was allocated but never used in earlier phases of the protocol" },
			{ 10, "videotex profile 1" },
			{ 12, "COPnoFlCt (Character oriented Protocol with no Flow Control mechanism)" },
			{ 13, "reserved: was allocated in earlier phases of the protocol" }
		};
	}
}
