// NORRIRA.Decoder.Text.HiSilicon.Tables.SwitchTable
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class SwitchTable
{
	private static Dictionary<Switch, string> table;

	public static string Lookup(Switch key)
	{
		string value = string.Empty;
		if (!table.TryGetValue(key, out value))
		{
			value = ((!System.Enum.IsDefined(typeof(Switch), key)) ? "" : System.Enum.GetName(typeof(Switch), key));
		}
		return value;
	}

    static SwitchTable()
    {
        Dictionary<Switch, string> dictionary = new Dictionary<Switch, string>();
        dictionary.Add((Switch)0L, "SW_TP");
        dictionary.Add((Switch)2147483648L, "SW_BSV");
        table = dictionary;
    }
}
