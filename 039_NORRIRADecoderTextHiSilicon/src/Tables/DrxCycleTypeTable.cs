// NORRIRA.Decoder.Text.HiSilicon.Tables.DrxCycleTypeTable
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class DrxCycleTypeTable
{
	private static Dictionary<DrxCycleType, string> table;

	public static string Lookup(DrxCycleType key)
	{
		string value = string.Empty;
		if (!table.TryGetValue(key, out value))
		{
			value = ((!System.Enum.IsDefined(typeof(DrxCycleType), key)) ? "" : System.Enum.GetName(typeof(DrxCycleType), key));
		}
		return value;
	}

    static DrxCycleTypeTable()
    {
        table = new Dictionary<DrxCycleType, string>
        {
            { (DrxCycleType)0, "OnDurationTimer" },
            { (DrxCycleType)1, "DrxInactivityTimer" },
            { (DrxCycleType)2, "HARQRetransmissionTimerUL" }
        };
    }
}
