using NORRIRA.Decoder.Messages.L3Eps;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PollPDUTable
	{
		private static Dictionary<PollPDU, string> table;
		
		public static string Lookup(PollPDU key)
		{
			string returnValue = string.Empty;
			if(!table.TryGetValue(key, out returnValue))
			{
				if(Enum.IsDefined(typeof(PollPDU), key))
					returnValue = Enum.GetName(typeof(PollPDU), key);
				else
					returnValue = "?";
			}
			return returnValue;
		}
		
		
		static PollPDUTable()
		{
			Dictionary<PollPDU, string> result = new Dictionary<PollPDU, string>();
			result.Add((PollPDU)0, "allPredefined");
			result.Add((PollPDU)1, "rule2a");
			result.Add((PollPDU)2, "rule2b");
			result.Add((PollPDU)3, "extra5pdu");
			result.Add((PollPDU)4, "extra8pdu");
			result.Add((PollPDU)5, "extra11pdu");
			result.Add((PollPDU)6, "extra14pdu");
			result.Add((PollPDU)7, "extra17pdu");
			table = result;
		}
	}
}
