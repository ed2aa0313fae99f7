using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PCM_PPP_LCP_MEDTable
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
				value = "Unknown";
			}

			return value;
		}

		/// <summary>
		///  Static initialiser sets up the translation table
		/// </summary>
		static PCM_PPP_LCP_MEDTable()
		{
			var tmpTable = new Dictionary<uint, string>(); 
				tmpTable.Add(0x00,"Reserved");
				tmpTable.Add(0x01,"Local");
				tmpTable.Add(0x02,"Peer");
				tmpTable.Add(0x03,"Private");
				tmpTable.Add(0x04,"CiscoStyle");
				tmpTable.Add(0x05,"Unknown");

			table = tmpTable;
		}
	}
}
