using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	/// <summary>
	/// Contains lookup values for the table: Acknowledgement Message Table (See Notes 1, 2)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GEO_LOC_TYPETable
	{
		#region Private Members
		
		static Dictionary<uint, string> table;
		
		static GEO_LOC_TYPETable()
		{
			table = new Dictionary<uint, string>()
			{
				{0, "Unsupported"}
			};
			table.Add(1, "Supported and enabled");
			table.Add(2, "Supported by not enabled");
			table.Add(3, "Requested by user enabled");
		}
		
		#endregion
		
		#region Public Members
		
		public static string Lookup(uint key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				value = "<Unknown>";
			}
			return value;
		}
		
		#endregion
	}
}
