using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class UlXferSubState_tableTable
{
	private static Dictionary<UInt32, string> table;
	public static string Lookup(UInt32 key)
	{
		string result = string.Empty;
		if (!table.TryGetValue(key, out result)) result = "Unknown";
		return result;
	}
	static UlXferSubState_tableTable()
	{
		var tempTable = new Dictionary<UInt32, string>();
		tempTable.Add(0x00000000, "Unknown Tbd");
		tempTable.Add(0x00000006, "Remap");
		tempTable.Add(0x00000001, "Id");
		tempTable.Add(0x00000002, "Cont Res");
		tempTable.Add(0x00000003, "Connected");
		tempTable.Add(0x00000004, "Rel Ho");
		tempTable.Add(0x00000005, "Rel Plmn");
		table = tempTable;
	}
}
}
