using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using PucchReportingSubmode = NORRIRA.Decoder.Messages.Qualcomm.PucchReportingSubmode;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PucchReportingSubmodeTable
	{
		private static Dictionary<PucchReportingSubmode, string> table = new Dictionary<PucchReportingSubmode, string>
		{
			{
				PucchReportingSubmode.PUCCH_Mode_1_0,
				"Wideband CQI"
			},
			{
				PucchReportingSubmode.PUCCH_Mode_1_1,
				"Highest Band CQI"
			},
			{
				PucchReportingSubmode.PUCCH_Mode_2_0,
				"RI"
			}
		};
		public static string Lookup(PucchReportingSubmode key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = ((!System.Enum.IsDefined(typeof(PucchReportingSubmode), key)) ? "<ERROR!>" : System.Enum.GetName(typeof(PucchReportingSubmode), key));
			}
			return result;
		}
	}
}
