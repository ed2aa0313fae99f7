using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using ServingCellIndex = NORRIRA.Decoder.Messages.Qualcomm.ServingCellIndex;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ServingCellIndexTable
	{
		private static Dictionary<ServingCellIndex, string> table = new Dictionary<ServingCellIndex, string>
		{
			{
				ServingCellIndex.PCELL,
				"PCell"
			},
			{
				ServingCellIndex.SCELL_0,
				"SCell0"
			},
			{
				ServingCellIndex.SCELL_1,
				"SCell1"
			},
			{
				ServingCellIndex.SCELL_2,
				"SCell2"
			},
			{
				ServingCellIndex.SCELL_3,
				"SCell3"
			},
			{
				ServingCellIndex.SCELL_4,
				"SCell4"
			},
			{
				ServingCellIndex.SCELL_5,
				"SCell5"
			},
			{
				ServingCellIndex.SCELL_6,
				"SCell6"
			}
		};
		public static string Lookup(ServingCellIndex key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = ((!System.Enum.IsDefined(typeof(ServingCellIndex), key)) ? "<ERROR!>" : System.Enum.GetName(typeof(ServingCellIndex), key));
			}
			return result;
		}
	}
}
