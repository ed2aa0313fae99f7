namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	
	
	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FCH_ResultTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>()
		{{0, "Failure"}};
		
		/// <param name="key">Value from the table to look up</param>
		/// <returns>Lookup value, or the default value if the lookup value is not in the table</returns>
		public static string Lookup(uint key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				value = "Success";
			}
			return value;
		}
	}
}
