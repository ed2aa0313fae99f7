// NORRIRA.Decoder.Text.HiSilicon.Tables.LteNasEmmStateTable
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class LteNasEmmStateTable
{
	private static Dictionary<LteNasEmmState, string> table;

	public static string Lookup(LteNasEmmState key)
	{
		string value = string.Empty;
		if (!table.TryGetValue(key, out value))
		{
			value = ((!System.Enum.IsDefined(typeof(LteNasEmmState), key)) ? "" : System.Enum.GetName(typeof(LteNasEmmState), key));
		}
		return value;
	}

    static LteNasEmmStateTable()
    {
        Dictionary<LteNasEmmState, string> dictionary = new Dictionary<LteNasEmmState, string>();
        dictionary.Add((LteNasEmmState)0, "NEMM_Idle");
        dictionary.Add((LteNasEmmState)1, "NEMM_NotRegister_Normal_EPSAttach");
        dictionary.Add((LteNasEmmState)2, "NEMM_Attaching");
        dictionary.Add((LteNasEmmState)3, "NEMM_RegisterAndConnection");
        dictionary.Add((LteNasEmmState)4, "NEMM_Connected");
        dictionary.Add((LteNasEmmState)5, "NEMM_Register");
        table = dictionary;
        table.Add((LteNasEmmState)8, "NEMM_TAU_WITH_CONNECT");
        table.Add((LteNasEmmState)7, "NEMM_PageResponse");
    }
}
