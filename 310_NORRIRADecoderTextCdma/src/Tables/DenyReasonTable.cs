using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class DenyReasonTable
{
	private static Dictionary<UInt32, string> table;
	public static string Lookup(UInt32 key) {string lookup = string.Empty;if (!table.TryGetValue(key, out lookup)) {lookup="DenyReason Unknow";}return lookup;}
	static DenyReasonTable()
	{
		Dictionary<UInt32, string> tableTmp = new Dictionary<UInt32, String>();
		tableTmp.Add(UInt32.Parse("0"), "Not Authorized");
		tableTmp.Add(UInt32.Parse("1"), "Not Available");
		tableTmp.Add(UInt32.Parse("2"), "Preempted");
		table = tableTmp;
	}
}
}
