using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MeasurementQuantityEUTRATable
	{
		public static string Lookup(MeasurementQuantityEUTRA key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(MeasurementQuantityEUTRA), key))
				{
					tempStr = System.Enum.GetName(typeof(MeasurementQuantityEUTRA), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<MeasurementQuantityEUTRA, string> table = new Dictionary<MeasurementQuantityEUTRA, string>()
		{
			{ (MeasurementQuantityEUTRA)0, "rsrp" },
			{ (MeasurementQuantityEUTRA)1, "rsrq" },
		};
	}
}
