using NORRIRA.Decoder.Messages.L3Eps;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PollByteTable
	{
		private static Dictionary<PollByte, string> table;
		
		public static string Lookup(PollByte key)
		{
			string returnValue = string.Empty;
			if(!table.TryGetValue(key, out returnValue))
			{
				if(Enum.IsDefined(typeof(PollByte), key))
					returnValue = Enum.GetName(typeof(PollByte), key);
				else
					returnValue = "?";
			}
			return returnValue;
		}
		
		
		static PollByteTable()
		{
			Dictionary<PollByte, string> result = new Dictionary<PollByte, string>();
			result.Add((PollByte)0, "spare1");
			result.Add((PollByte)1, "spare2");
			result.Add((PollByte)2, "spare3");
			result.Add((PollByte)3, "spare4");
			result.Add((PollByte)4, "spare5");
			result.Add((PollByte)5, "spare6");
			result.Add((PollByte)6, "spare7");
			result.Add((PollByte)7, "spare8");
			result.Add((PollByte)8, "spare9");
			result.Add((PollByte)9, "spare10");
			result.Add((PollByte)10, "spare11");
			result.Add((PollByte)11, "spare12");
			result.Add((PollByte)12, "spare13");
			result.Add((PollByte)13, "spare14");
			result.Add((PollByte)14, "spare15");
			result.Add((PollByte)15, "spare16");
			table = result;
		}
	}
}
