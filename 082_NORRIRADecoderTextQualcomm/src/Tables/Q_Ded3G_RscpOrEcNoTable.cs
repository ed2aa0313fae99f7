using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class Q_Ded3G_RscpOrEcNoTable
{
	private static Dictionary<UInt32, string> table;
	public static string Lookup(UInt32 key)
	{
		string result = string.Empty;
		if (!table.TryGetValue(key, out result)) result = "N/S";
		return result;
	}
	static Q_Ded3G_RscpOrEcNoTable()
	{
		table = new Dictionary<uint, string>(){{ 0x00000000, "Ecno" },{ 0x00000001, "Rscp" }};
	}
}
}
