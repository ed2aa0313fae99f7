using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CN_DOMAIN_IDTable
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
		
		static CN_DOMAIN_IDTable()
		{
			table = new Dictionary<uint, string>()
			{
				{ 0, "Broadcast Domain Id" },
				{ 1, "Multicast Domain Id" },
				{ 3, "Unicast Domain Id" } 
			};
		}
	}
}
