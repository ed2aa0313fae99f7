using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using ModulationType = NORRIRA.Decoder.Messages.Qualcomm.ModulationType;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ModulationTypeTable
	{
		private static Dictionary<ModulationType, string> table = new Dictionary<ModulationType, string>
		{
			{
				ModulationType.QPSK,
				"QPSK"
			},
			{
				ModulationType.Sixteen_QAM,
				"16_QAM"
			},
			{
				ModulationType.SixtyFour_QAM,
				"64_QAM"
			},
			{
				ModulationType.TwoFiftySix_QAM,
				"256_QAM"
			}
		};
		public static string Lookup(ModulationType key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = ((!System.Enum.IsDefined(typeof(ModulationType), key)) ? "<ERROR!>" : System.Enum.GetName(typeof(ModulationType), key));
			}
			return result;
		}
	}
}
