using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PURPOSETable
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
		
		static PURPOSETable()
		{
			table = new Dictionary<uint, string>()
			{
				{ 0, "Continuation" },
				{ 1, "Start of random access (initial preamble attempt in this Sector)" },
				{ 2, "Start of Access (not the initial preamble attempt in this Sector)" },
				{ 3, "Reserved" } 
			};
		}
	}
}
