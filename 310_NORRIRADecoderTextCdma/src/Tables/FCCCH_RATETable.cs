using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FCCCH_RATETable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string value = string.Empty;
			
			if (!table.TryGetValue(key, out value))
			{
				value = "RESERVED";
			}
			
			return value;		
		}
		
		static FCCCH_RATETable()
		{
			table = new Dictionary<uint, string>()
			{
				{ 0, "2.4576 Kbps" },
				{ 1, "4.9152 Kbps" },
				{ 2, "9.8034 Kbps" },
				{ 3, "19.6608 Kbps" },
				{ 4, "38.4 Kbps" },
				{ 5, "76.8 Kbps" },
			};
		}
	}
}
