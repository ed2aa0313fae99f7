// NORRIRA.Decoder.Text.HiSilicon.Tables.OndurationTimerStateTable
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class OndurationTimerStateTable
{
	private static Dictionary<OndurationTimerState, string> table;

	public static string Lookup(OndurationTimerState key)
	{
		string value = string.Empty;
		if (!table.TryGetValue(key, out value))
		{
			value = ((!System.Enum.IsDefined(typeof(OndurationTimerState), key)) ? "" : System.Enum.GetName(typeof(OndurationTimerState), key));
		}
		return value;
	}

    static OndurationTimerStateTable()
    {
        Dictionary<OndurationTimerState, string> dictionary = new Dictionary<OndurationTimerState, string>();
        dictionary.Add((OndurationTimerState)0, "OndurationTimerState_Running");
        dictionary.Add((OndurationTimerState)1, "OndurationTimerState_Stop");
        table = dictionary;
    }
}
