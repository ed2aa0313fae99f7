// NORRIRA.Decoder.Text.HiSilicon.Tables.GuSwitch16Table
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class GuSwitch16Table
{
	private static Dictionary<GuSwitch16, string> table;

	public static string Lookup(GuSwitch16 key)
	{
		string value = string.Empty;
		if (!table.TryGetValue(key, out value))
		{
			value = ((!System.Enum.IsDefined(typeof(GuSwitch16), key)) ? "" : System.Enum.GetName(typeof(GuSwitch16), key));
		}
		return value;
	}

    static GuSwitch16Table()
    {
        Dictionary<GuSwitch16, string> dictionary = new Dictionary<GuSwitch16, string>();
        dictionary.Add((GuSwitch16)0, "GSW_TP");
        dictionary.Add((GuSwitch16)1, "GSW_BSV");
        table = dictionary;
    }
}
