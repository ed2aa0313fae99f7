using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class SIB_TypeTable
	{
		public static string Lookup(SIB_Type key)
		{
			var ret = string.Empty;
			if (!table.TryGetValue(key, out ret))
			{
				if (System.Enum.IsDefined(typeof(SIB_Type), key))
				{
					ret = System.Enum.GetName(typeof(SIB_Type), key);
				}
				else
				{
					ret = NORRIRA.Decoder.Properties.Resources.UnknownLookupValue;
				}
			}
			return ret;
		}

		private static Dictionary<SIB_Type, string> table;
		static SIB_TypeTable()
		{
			var table = new Dictionary<SIB_Type, string>();
table.Add(SIB_Type.sibType10, "sib_10");
table.Add(SIB_Type.sibType11, "sib_11");
table.Add(SIB_Type.sibType12_v920, "sib_12");
table.Add(SIB_Type.sibType13_v920, "sib_13");
table.Add(SIB_Type.sibType14_v1130, "sib_14");
table.Add(SIB_Type.sibType3, "SIB 3");
table.Add(SIB_Type.sibType4, "SIB 4");
table.Add(SIB_Type.sibType5, "SIB 5");
table.Add(SIB_Type.sibType6, "SIB 6");
table.Add(SIB_Type.sibType7, "SIB 7");
table.Add(SIB_Type.sibType8, "sib_8");
table.Add(SIB_Type.sibType9, "sib_9");
			SIB_TypeTable.table = table;
		} // static init
	} // static class
} // namespace
