using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PITable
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
		
		static PITable()
		{
			table = new Dictionary<uint, string>()
			{
				{ 0, "Reconnect call" },
				{ 1, "Call release. Attempt Reacquistion via page channel" },
				{ 2, "Release Connection. Enable Use" },
				{ 3, "RESERVED" }
			};
		}
	}
}
