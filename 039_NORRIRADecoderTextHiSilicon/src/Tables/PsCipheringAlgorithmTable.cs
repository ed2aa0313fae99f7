// NORRIRA.Decoder.Text.HiSilicon.Tables.PsCipheringAlgorithmTable
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class PsCipheringAlgorithmTable
{
	private static Dictionary<PsCipheringAlgorithm, string> table;

	public static string Lookup(PsCipheringAlgorithm key)
	{
		string value = string.Empty;
		if (!table.TryGetValue(key, out value))
		{
			value = ((!System.Enum.IsDefined(typeof(PsCipheringAlgorithm), key)) ? "" : System.Enum.GetName(typeof(PsCipheringAlgorithm), key));
		}
		return value;
	}

    static PsCipheringAlgorithmTable()
    {
        Dictionary<PsCipheringAlgorithm, string> dictionary = new Dictionary<PsCipheringAlgorithm, string>();
        dictionary.Add((PsCipheringAlgorithm)0, "EEA0");
        dictionary.Add((PsCipheringAlgorithm)7, "EEA7");
        dictionary.Add((PsCipheringAlgorithm)2, "EEA2");
        dictionary.Add((PsCipheringAlgorithm)3, "EEA3");
        dictionary.Add((PsCipheringAlgorithm)4, "EEA4");
        dictionary.Add((PsCipheringAlgorithm)5, "EEA5");
        dictionary.Add((PsCipheringAlgorithm)1, "EEA1");
        table = dictionary;
        table.Add((PsCipheringAlgorithm)6, "EEA6");
    }
}
