namespace NORRIRA.Decoder.Text.L3.Tables 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Code generated lookup table class Facility_OperationCode.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Facility_OperationCodeTable
	{
		/// <summary>
		/// Looks up the value for a provided key. If value is missing, returns "Unrecognized operation code".
		/// </summary>
		/// <param name="key">The key to look up.</param>
		/// <returns>If the value is missing, returns "Unrecognized operation code".</returns>
		public static string Lookup(UInt32 key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Unrecognized operation code";
			}
			return output;
		}

		/// <summary>
		/// Private table containing all strings.
		/// </summary>
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string>
		{
			{ 10, "Register SS" },
			{ 11, "Erase SS" },
			{ 12, "Activate SS" },
			{ 13, "Deactivate SS" },
			{ 14, "Interrogate SS" },
			{ 16, "Notify SS" },
			{ 17, "Register password" },
			{ 18, "Get password" },
			{ 19, "Process unstructured SS-data" },
			{ 38, "Forward check SS-indication" },
			{ 59, "Process unstructured SS-request" },
			{ 60, "Unstructured SS-request" },
			{ 61, "Unstructured SS-notify" },
			{ 77, "Erase CC-entry" },
			{ 117, "Call deflection" },
			{ 118, "User-user service" },
			{ 119, "" },
			{ 120, "Forward CUG-info" },
			{ 121, "Split MPTY" },
			{ 122, "Retrieve MPTY" },
			{ 123, "Hold MPTY" },
			{ 124, "Build MPTY" },
			{ 125, "Forward charge advice" },
			{ 126, "Explicit CT" },
			{ 116, "LCS-Location noticifation" },
			{ 115, "LCS-MOLR" }
		};
	}
}
