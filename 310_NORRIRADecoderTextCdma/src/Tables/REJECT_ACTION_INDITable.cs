using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class REJECT_ACTION_INDITable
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
		
		static REJECT_ACTION_INDITable()
		{
			table = new Dictionary<uint, string>()
			{
				{ 0, "Call drop and 1.01 x" },
				{ 1, "Attempt 1.01 x" },
				{ 2, "Call drop. Enable Use" },
				{ 3, "No 1.01 x attempt" },
				{ 4, "Reattempt" } 
			};
		}
	}
}
