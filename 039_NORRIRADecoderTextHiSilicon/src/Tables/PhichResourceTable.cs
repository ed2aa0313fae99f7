// NORRIRA.Decoder.Text.HiSilicon.Tables.PhichResourceTable
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class PhichResourceTable
{
	private static Dictionary<PhichResource, string> table;

	public static string Lookup(PhichResource key)
	{
		string value = string.Empty;
		if (!table.TryGetValue(key, out value))
		{
			value = ((!System.Enum.IsDefined(typeof(PhichResource), key)) ? "" : System.Enum.GetName(typeof(PhichResource), key));
		}
		return value;
	}

    static PhichResourceTable()
    {
        table = new Dictionary<PhichResource, string>
        {
            { (PhichResource)0, "FrcmPHICH_Resource_Sixth" },
            { (PhichResource)1, "FrcmPHICH_Resource_Half" },
            { (PhichResource)2, "FrcmPHICH_Resource_One" },
            { (PhichResource)3, "FrcmPHICH_Resource_Two" }
        };
    }
}
