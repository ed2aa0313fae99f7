using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
	/// <summary>
	///		Lookup table for values formatted with DtSwitchTable.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DtSwitchTable
	{
		private static Dictionary<DtSwitch, string> table;

		public static string Lookup(DtSwitch key)
		{
			string retval = (table. TryGetValue(key, out retval))
				? retval
				: (Enum. IsDefined(typeof(DtSwitch), key))
					? Enum. GetName(typeof(DtSwitch), key)
					: gnga8s.qfuvok("\u0015\u000f\u0019", 61711);
			return retval;
		}

		static DtSwitchTable()
		{
			Dictionary<DtSwitch, string> dictionary = new Dictionary<DtSwitch, string>();
			dictionary.Add((DtSwitch)0, gnga8s.qfuvok("â¢Â­àšŒâ¡’âŸ—âšŽâ¢Ÿá˜“", 21752));
			dictionary.Add((DtSwitch)1, gnga8s.qfuvok("ʏʤʫʨʦʯ˪ʋʦʦ˪ʎʞ˪ʘʯʺʥʸʾʣʤʭ", 714));
			table = dictionary;
		}
	}
}
