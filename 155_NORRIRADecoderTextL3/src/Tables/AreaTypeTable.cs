namespace NORRIRA.Decoder.Text.L3.Tables 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Code generated lookup table class AreaType.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AreaTypeTable
	{
		/// <summary>
		/// Looks up the value for a provided key. If value is missing, returns "ERROR Unknown enum".
		/// </summary>
		/// <param name="key">The key to look up.</param>
		/// <returns>If the value is missing, returns "ERROR Unknown enum".</returns>
		public static string Lookup(UInt32 key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "ERROR Unknown enum";
			}
			return output;
		}

		/// <summary>
		/// Private table containing all strings.
		/// </summary>
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string>
		{
			{ 0, "countryCode" },
			{ 1, "plmnId" },
			{ 2, "locationAreaId" },
			{ 3, "routingAreaId" },
			{ 4, "cellGlobalId" },
			{ 5, "utranCellId" }
		};
	}
}
