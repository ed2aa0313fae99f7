using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class DRCValueTable
{
	private static Dictionary<UInt32, string> table;
	public static string Lookup(UInt32 key) {string lookup = string.Empty;if (!table.TryGetValue(key, out lookup)) {lookup = global::System.String.Format("{0}",key);}return lookup;}
	static DRCValueTable()
	{
		Dictionary<UInt32, string> tableTmp = new Dictionary<UInt32, String>();
		tableTmp.Add(UInt32.Parse("0"), "No Data");
		tableTmp.Add(UInt32.Parse("1"), "38.4");
		tableTmp.Add(UInt32.Parse("2"), "76.8");
		tableTmp.Add(UInt32.Parse("3"), "153.6");
		tableTmp.Add(UInt32.Parse("4"), "230.4");
		tableTmp.Add(UInt32.Parse("5"), "307.2");
		tableTmp.Add(UInt32.Parse("6"), "460.8");
		tableTmp.Add(UInt32.Parse("7"), "614.4");
		tableTmp.Add(UInt32.Parse("8"), "921.6");
		tableTmp.Add(UInt32.Parse("9"), "1228.8");
		tableTmp.Add(UInt32.Parse("10"), "1843.2");
		tableTmp.Add(UInt32.Parse("11"), "2457.6");
		tableTmp.Add(UInt32.Parse("12"), "3072.0");
		table = tableTmp;
	}
}
}
