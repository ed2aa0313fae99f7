using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PCM_NBDS_TYPETable
	{
		private static Dictionary<uint, string> table;

		/// <summary>
		///  Lookup the key in the table and return the value
		/// </summary>
		/// <param name="key">Key value to lookup</param>
		public static string Lookup(uint key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				value = "Reserved";
			}

			return value;
		}

		/// <summary>
		///  Static initialiser sets up the translation table
		/// </summary>
		static PCM_NBDS_TYPETable()
		{
			var tmpTable = new Dictionary<uint, string>(); 
				tmpTable.Add(0x10,"Unique Name");
				tmpTable.Add(0x11,"Group Name");
				tmpTable.Add(0x12,"Unknown");
				tmpTable.Add(0x13,"Unknown");
				tmpTable.Add(0x14,"Unknown");
				tmpTable.Add(0x15,"Unknown");
				tmpTable.Add(0x16,"Reserved");

			table = tmpTable;
		}
	}
}
