using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class Q_OffsetRangeTable
	{
		public static string Lookup(Q_OffsetRange key)
		{
			var ret = string.Empty;
			if (!table.TryGetValue(key, out ret))
			{
				if (System.Enum.IsDefined(typeof(Q_OffsetRange), key))
				{
					ret = System.Enum.GetName(typeof(Q_OffsetRange), key);
				}
				else
				{
					ret = NORRIRA.Decoder.Properties.Resources.UnknownLookupValue;
				}
			}
			return ret;
		}

		private static Dictionary<Q_OffsetRange, string> table;
		static Q_OffsetRangeTable()
		{
			var table = new Dictionary<Q_OffsetRange, string>();
			table.Add(Q_OffsetRange.Q_OffsetRange0, "dBm0");
table.Add(Q_OffsetRange.Q_OffsetRange1, "dBm1");
table.Add(Q_OffsetRange.Q_OffsetRange10, "dBm10");
table.Add(Q_OffsetRange.Q_OffsetRange11, "dBm11");
table.Add(Q_OffsetRange.Q_OffsetRange12, "dBm12");
table.Add(Q_OffsetRange.Q_OffsetRange13, "dBm13");
table.Add(Q_OffsetRange.Q_OffsetRange14, "dBm14");
table.Add(Q_OffsetRange.Q_OffsetRange15, "dBm15");
table.Add(Q_OffsetRange.Q_OffsetRange16, "dBm16");
table.Add(Q_OffsetRange.Q_OffsetRange17, "dBm17");
table.Add(Q_OffsetRange.Q_OffsetRange18, "dBm18");
table.Add(Q_OffsetRange.Q_OffsetRange19, "dBm19");
table.Add(Q_OffsetRange.Q_OffsetRange2, "dBm2");
table.Add(Q_OffsetRange.Q_OffsetRange20, "dBm20");
table.Add(Q_OffsetRange.Q_OffsetRange21, "dBm21");
table.Add(Q_OffsetRange.Q_OffsetRange22, "dBm22");
table.Add(Q_OffsetRange.Q_OffsetRange23, "dBm23");
table.Add(Q_OffsetRange.Q_OffsetRange24, "dBm24");
table.Add(Q_OffsetRange.Q_OffsetRange25, "dBm25");
table.Add(Q_OffsetRange.Q_OffsetRange26, "dBm26");
table.Add(Q_OffsetRange.Q_OffsetRange27, "dBm27");
table.Add(Q_OffsetRange.Q_OffsetRange28, "dBm28");
table.Add(Q_OffsetRange.Q_OffsetRange29, "dBm29");
table.Add(Q_OffsetRange.Q_OffsetRange3, "dBm3");
table.Add(Q_OffsetRange.Q_OffsetRange30, "dBm30");
table.Add(Q_OffsetRange.Q_OffsetRange4, "dBm4");
table.Add(Q_OffsetRange.Q_OffsetRange5, "dBm5");
table.Add(Q_OffsetRange.Q_OffsetRange6, "dBm6");
table.Add(Q_OffsetRange.Q_OffsetRange7, "dBm7");
table.Add(Q_OffsetRange.Q_OffsetRange8, "dBm8");
table.Add(Q_OffsetRange.Q_OffsetRange9, "dBm9");
			Q_OffsetRangeTable.table = table;
		} // static init
	} // static class
} // namespace
