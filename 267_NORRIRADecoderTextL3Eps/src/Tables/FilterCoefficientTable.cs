using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class FilterCoefficientTable
	{
		public static string Lookup(FilterCoefficient key)
		{
			var ret = string.Empty;
			if (!table.TryGetValue(key, out ret))
			{
				if (System.Enum.IsDefined(typeof(FilterCoefficient), key))
				{
					ret = System.Enum.GetName(typeof(FilterCoefficient), key);
				}
				else
				{
					ret = NORRIRA.Decoder.Properties.Resources.UnknownLookupValue;
				}
			}
			return ret;
		}

		private static Dictionary<FilterCoefficient, string> table;
		static FilterCoefficientTable()
		{
			var table = new Dictionary<FilterCoefficient, string>();
			table.Add(FilterCoefficient.FC0, "FC0");
table.Add(FilterCoefficient.FC1, "FC1");
table.Add(FilterCoefficient.FC10, "FC10");
table.Add(FilterCoefficient.FC11, "FC11");
table.Add(FilterCoefficient.FC12, "FC12");
table.Add(FilterCoefficient.FC13, "FC13");
table.Add(FilterCoefficient.FC14, "FC14");
table.Add(FilterCoefficient.FC15, "FC15");
table.Add(FilterCoefficient.FC2, "FC2");
table.Add(FilterCoefficient.FC3, "FC3");
table.Add(FilterCoefficient.FC4, "FC4");
table.Add(FilterCoefficient.FC5, "FC5");
table.Add(FilterCoefficient.FC6, "FC6");
table.Add(FilterCoefficient.FC7, "FC7");
table.Add(FilterCoefficient.FC8, "FC8");
table.Add(FilterCoefficient.FC9, "FC9");
			FilterCoefficientTable.table = table;
		} // static init
	} // static class
} // namespace
