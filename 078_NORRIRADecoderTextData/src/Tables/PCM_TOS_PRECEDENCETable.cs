using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PCM_TOS_PRECEDENCETable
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
		static PCM_TOS_PRECEDENCETable()
		{
			var tmpTable = new Dictionary<uint, string>(); 
				tmpTable.Add(0x00,"Normal Priority");
				tmpTable.Add(0x01,"High Priority");
				tmpTable.Add(0x02,"FlashPriority");
				tmpTable.Add(0x03,"Flash-Override Priority");
				tmpTable.Add(0x04,"Critic Priority");
				tmpTable.Add(0x05,"Immediate Priority");
				tmpTable.Add(0x06,"Network Control Priority");
				tmpTable.Add(0x07,"Reserved");

			table = tmpTable;
		}
	}
}
