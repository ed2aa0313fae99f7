/*
 * Names system type codes from a sparse dictionary of nine keys between 1 and 24; gaps such as 2,
 * 3 or 25 return "Undefined system type".
 */
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Internal.Tables
{
	[
	GeneratedCode( "EMPSL", "2.0 (C#.NET)" ),
	]
	public static class TupSystemNameTable
	{
		private static Dictionary<uint, string> table = new Dictionary <uint, string>
		{
			{ (uint)1, "GSM900" },
			{ (uint)4, "GSM" },
			{ (uint)5, "DCS1800" },
			{ (uint)8, "Empty" },
			{ (uint)9, "PCS1900" },
			{ (uint)12, "WCDMA (FDD)" },
			{ (uint)13, "CDMA454" },
			{ (uint)16, "CDMA450" },
			{ (uint)24, "CDMA800" },
		};

		static public string Lookup( uint key )
		{
			string ret = string.Empty;

			if( !table.TryGetValue( key, out ret ) )
			{
				// Overwrites the null that TryGetValue sets on a miss.
				ret = "Undefined system type";
			}

			return ret;
		}
	}
}
