using NORRIRA.Decoder.Messages.L3Eps;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class T_PollRetransmitTable
	{
		private static Dictionary<T_PollRetransmit, string> table;
		
		public static string Lookup(T_PollRetransmit key)
		{
			string returnValue = string.Empty;
			if(!table.TryGetValue(key, out returnValue))
			{
				if(Enum.IsDefined(typeof(T_PollRetransmit), key))
					returnValue = Enum.GetName(typeof(T_PollRetransmit), key);
				else
					returnValue = "?";
			}
			return returnValue;
		}
		
		
		static T_PollRetransmitTable()
		{
			Dictionary<T_PollRetransmit, string> result = new Dictionary<T_PollRetransmit, string>();
			result.Add((T_PollRetransmit)0, "infinity");
			result.Add((T_PollRetransmit)1, "n4");
			result.Add((T_PollRetransmit)2, "n6");
			result.Add((T_PollRetransmit)3, "n8");
			result.Add((T_PollRetransmit)4, "n10");
			result.Add((T_PollRetransmit)5, "n12");
			result.Add((T_PollRetransmit)6, "n14");
			result.Add((T_PollRetransmit)7, "n16");
			result.Add((T_PollRetransmit)8, "n18");
			result.Add((T_PollRetransmit)9, "n20");
			result.Add((T_PollRetransmit)10, "n22");
			result.Add((T_PollRetransmit)11, "n24");
			result.Add((T_PollRetransmit)12, "n26");
			result.Add((T_PollRetransmit)13, "n28");
			result.Add((T_PollRetransmit)14, "n30");
			result.Add((T_PollRetransmit)15, "n32");
			result.Add((T_PollRetransmit)16, "n34");
			result.Add((T_PollRetransmit)17, "n36");
			result.Add((T_PollRetransmit)18, "n38");
			result.Add((T_PollRetransmit)19, "n40");
			result.Add((T_PollRetransmit)20, "n42");
			result.Add((T_PollRetransmit)21, "n44");
			result.Add((T_PollRetransmit)22, "n46");
			result.Add((T_PollRetransmit)23, "n48");
			result.Add((T_PollRetransmit)24, "n50");
			result.Add((T_PollRetransmit)25, "n55");
			result.Add((T_PollRetransmit)26, "n60");
			result.Add((T_PollRetransmit)27, "n65");
			result.Add((T_PollRetransmit)28, "n70");
			result.Add((T_PollRetransmit)29, "n75");
			result.Add((T_PollRetransmit)30, "n80");
			result.Add((T_PollRetransmit)31, "n85");
			result.Add((T_PollRetransmit)32, "n90");
			result.Add((T_PollRetransmit)33, "n95");
			result.Add((T_PollRetransmit)34, "n100");
			result.Add((T_PollRetransmit)35, "n110");
			result.Add((T_PollRetransmit)36, "n120");
			result.Add((T_PollRetransmit)37, "n130");
			result.Add((T_PollRetransmit)38, "n140");
			result.Add((T_PollRetransmit)39, "n150");
			result.Add((T_PollRetransmit)40, "n160");
			result.Add((T_PollRetransmit)41, "n170");
			result.Add((T_PollRetransmit)42, "n180");
			result.Add((T_PollRetransmit)43, "n190");
			result.Add((T_PollRetransmit)44, "n200");
			result.Add((T_PollRetransmit)45, "n220");
			result.Add((T_PollRetransmit)46, "n240");
			result.Add((T_PollRetransmit)47, "n260");
			result.Add((T_PollRetransmit)48, "n280");
			result.Add((T_PollRetransmit)49, "n300");
			result.Add((T_PollRetransmit)50, "n320");
			result.Add((T_PollRetransmit)51, "n340");
			result.Add((T_PollRetransmit)52, "n360");
			result.Add((T_PollRetransmit)53, "n380");
			result.Add((T_PollRetransmit)54, "n400");
			result.Add((T_PollRetransmit)55, "n420");
			result.Add((T_PollRetransmit)56, "n440");
			result.Add((T_PollRetransmit)57, "n460");
			result.Add((T_PollRetransmit)58, "n480");
			result.Add((T_PollRetransmit)59, "n500");
			result.Add((T_PollRetransmit)60, "n600");
			result.Add((T_PollRetransmit)61, "n700");
			result.Add((T_PollRetransmit)62, "n800");
			result.Add((T_PollRetransmit)63, "n1000");
			table = result;
		}
	}
}
