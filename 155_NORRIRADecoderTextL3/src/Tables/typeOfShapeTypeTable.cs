#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class typeOfShapeTypeTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"Ellipsoid Point"},
			{1U,"Ellipsoid point with uncertainty Circle"},
			{3U,"Ellipsoid point with uncertainty Ellipse"},
			{9U,"Ellipsoid point with altitude and uncertainty Ellipsoid"},
			{10U,"Ellipsoid Arc"},
		};

		public static string Lookup(uint key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "ERROR Unknown enum";
			}
			return output;
		}
	} // EOF
} // EON
