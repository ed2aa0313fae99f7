using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LOGICAL_RESOURCETable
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
		
		static LOGICAL_RESOURCETable()
		{
			table = new Dictionary<uint, string>()
			{
				{ 0, "DRC" },
				{ 1, "ACK" } 
			};
		}
	}
}
