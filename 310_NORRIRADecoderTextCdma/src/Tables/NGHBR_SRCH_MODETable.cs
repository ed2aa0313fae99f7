using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NGHBR_SRCH_MODETable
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
		
		static NGHBR_SRCH_MODETable()
		{
			table = new Dictionary<uint, string>()
			{
				{ 0, "Use CNS, INMs and Active/Candidate/Neighbor lists" },
				{ 1, "Only use CNS and INMs from neighbor list" },
				{ 2, "Don't use Neighbor list for determining pilot candidates" },
				{ 3, "Use only Active and Candidate lists."},
			};
		}
	}
}
