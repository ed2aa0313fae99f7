// NORRIRA.Decoder.Text.HiSilicon.Tables.FrequencyBandTable
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class FrequencyBandTable
{
	private static Dictionary<FrequencyBand, string> table;

	public static string Lookup(FrequencyBand key)
	{
		string value = string.Empty;
		if (!table.TryGetValue(key, out value))
		{
			value = ((!System.Enum.IsDefined(typeof(FrequencyBand), key)) ? "" : System.Enum.GetName(typeof(FrequencyBand), key));
		}
		return value;
	}

    static FrequencyBandTable()
    {
        Dictionary<FrequencyBand, string> dictionary = new Dictionary<FrequencyBand, string>();
        dictionary.Add((FrequencyBand)2, "TDD");
        dictionary.Add((FrequencyBand)3, "Large Bandwidth");
        dictionary.Add((FrequencyBand)0, "FDD");
        table = dictionary;
        table.Add((FrequencyBand)1, "SUL");
    }
}
