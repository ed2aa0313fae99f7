using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
	/// <summary>
	///		Lookup table for values formatted with PdpTypeTable.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PdpTypeTable
	{
		private static Dictionary<PdpType, string> table;

		public static string Lookup(PdpType key)
		{
			var retval = string.Empty;
			if( ! table. TryGetValue(key, out retval) )
			{
				if( ! Enum. IsDefined(typeof(PdpType), key) )
				{
					retval = gnga8s.qfuvok("\u0015\u000f\u0019", 61711);
				}
				else
				{
					retval = Enum. GetName(typeof(PdpType), key);
				}
			}
			return retval;
		}

		static PdpTypeTable()
		{
			Dictionary<PdpType, string> dictionary = new Dictionary<PdpType, string>();
			dictionary.Add((PdpType)0, gnga8s.qfuvok("\u0010&\u0018\u0014,,", 51297));
			dictionary.Add((PdpType)1, gnga8s.qfuvok("\u0016\u0016\b\u0014\u0010\u000f", 35072));
			table = dictionary;
		}
	}
}
