// NORRIRA.Decoder.Text.HiSilicon.Tables.NasOmGmmStateEnumTable
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class NasOmGmmStateEnumTable
{
	private static Dictionary<NasOmGmmStateEnum, string> table;

	public static string Lookup(NasOmGmmStateEnum key)
	{
		string value = string.Empty;
		if (!table.TryGetValue(key, out value))
		{
			value = ((!System.Enum.IsDefined(typeof(NasOmGmmStateEnum), key)) ? "" : System.Enum.GetName(typeof(NasOmGmmStateEnum), key));
		}
		return value;
	}

    static NasOmGmmStateEnumTable()
    {
        Dictionary<NasOmGmmStateEnum, string> dictionary = new Dictionary<NasOmGmmStateEnum, string>();
        dictionary.Add((NasOmGmmStateEnum)0, "GMM_NULL_STATE");
        dictionary.Add((NasOmGmmStateEnum)5, "GMM_DEREGISTERED_NORMAL_SERVICE");
        dictionary.Add((NasOmGmmStateEnum)2, "GMM_DEREGISTERED_ATTEMPTING_TO_ATTACH");
        dictionary.Add((NasOmGmmStateEnum)3, "GMM_DEREGISTERED_LIMITED_SERVICE");
        dictionary.Add((NasOmGmmStateEnum)4, "GMM_DEREGISTERED_ATTACH_NEEDED");
        dictionary.Add((NasOmGmmStateEnum)16, "GMM_REGISTERED_NORMAL_SERVICE");
        dictionary.Add((NasOmGmmStateEnum)6, "GMM_DEREGISTERED_NO_SUITABLE_CELL_INFORMATION");
        dictionary.Add((NasOmGmmStateEnum)1, "GMM_DEREGISTERED_INITIATED");
        dictionary.Add((NasOmGmmStateEnum)32, "GMM_SERVICE_REQUEST_INITIATED");
        dictionary.Add((NasOmGmmStateEnum)48, "GMM_ROUTING_AREA_UPDATING_INITIATED");
        dictionary.Add((NasOmGmmStateEnum)50, "GMM_ROUTING_AREA_UPDATING_PROCEDURE_WITH_MM_STATE_LAU_INITIATED");
        dictionary.Add((NasOmGmmStateEnum)49, "GMM_ROUTING_AREA_UPDATING_PROCEDURE_WITH_MM_STATE_IMSI_DETACH");
        dictionary.Add((NasOmGmmStateEnum)51, "GMM_ROUTING_AREA_UPDATING_PROCEDURE_WITH_MM_STATE_DEREGISTER");
        table = dictionary;
    }
}
