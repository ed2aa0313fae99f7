using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	/// <summary>
	/// Contains lookup values for the table: Acknowledgement Message Table (See Notes 1, 2)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ORIG_COUNTTable
	{
		#region Private Members
		
		static Dictionary<uint, string> table;
		
		static ORIG_COUNTTable()
		{
			table = new Dictionary<uint, string>()
			{
				{0, "Origination ok"}
				,{1, "Too many pages respond"}
				,{2, "Too many orig with same MIN 'm"}
				,{3, "Instructed to retry"}
			};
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
