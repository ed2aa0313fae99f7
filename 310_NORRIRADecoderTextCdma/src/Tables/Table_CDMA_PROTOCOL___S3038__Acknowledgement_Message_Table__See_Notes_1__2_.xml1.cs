using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	/// <summary>
	/// Contains lookup values for the table: Acknowledgement Message Table (See Notes 1, 2)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class REG_TYPETable
	{
		#region Private Members
		
		static Dictionary<uint, string> table;
		
		static REG_TYPETable()
		{
			table = new Dictionary<uint, string>()
			{
				{0, "Power-up"}
			};
			table.Add(1, "Predetermined time interval");
			table.Add(2, "User zone");
			table.Add(3, "Forced");
			table.Add(4, "Parameter changed");
			table.Add(5, "Ordered");
			table.Add(6, "Zone timeout");
			table.Add(7, "Traffic channel timeout");
			table.Add(8, "Manual");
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
