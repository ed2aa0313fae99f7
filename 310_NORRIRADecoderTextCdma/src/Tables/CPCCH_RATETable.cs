using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CPCCH_RATETable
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
		
		static CPCCH_RATETable()
		{
			table = new Dictionary<uint, string>()
			{
				{ 0, "9.6 Kbps" },
				{ 1, "19.2 Kbps" },
				{ 2, "38.4 Kbps" },
				{ 3, "RESERVED" } 
			};
		}
	}
}
