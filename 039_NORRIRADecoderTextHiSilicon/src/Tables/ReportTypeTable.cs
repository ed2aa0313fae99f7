// NORRIRA.Decoder.Text.HiSilicon.Tables.ReportTypeTable
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class ReportTypeTable
{
	private static Dictionary<ReportType, string> table;

	public static string Lookup(ReportType key)
	{
		string value = string.Empty;
		if (!table.TryGetValue(key, out value))
		{
			value = ((!System.Enum.IsDefined(typeof(ReportType), key)) ? "" : System.Enum.GetName(typeof(ReportType), key));
		}
		return value;
	}

    static ReportTypeTable()
    {
        table = new Dictionary<ReportType, string>
        {
            { (ReportType)31, "REPORT_SRV_CELL_INFO" },
            { (ReportType)51, "REPORT_DEDIC_SIGN_PROCID" },
            { (ReportType)52, "REPORT_DEDIC_SIGN_DATA" }
        };
    }
}
