using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PCM_NBNS_OPCODETable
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
		static PCM_NBNS_OPCODETable()
		{
			var tmpTable = new Dictionary<uint, string>(); 
				tmpTable.Add(0x00,"BWI_REQ");
				tmpTable.Add(0x05,"WINS_REQ");
				tmpTable.Add(0x06,"WINS_QUERY_REQ");
				tmpTable.Add(0x07,"WINS_MODIFY_REQ");
				tmpTable.Add(0x08,"WINS_REGISTRATION_REQ");

			table = tmpTable;
		}
	}
}
