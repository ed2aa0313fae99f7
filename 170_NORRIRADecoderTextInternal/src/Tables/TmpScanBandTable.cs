/*
 * Maps band codes 3 to 7 to text labels, with codes 6 and 7 sharing one label; any other code
 * yields an empty string.
 */
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Internal.Tables
{
	[
	GeneratedCode( "EMPSL", "2.0 (C#.NET)" ),
	]
	public static class TmpScanBandTable
	{
		private static Dictionary<uint, string> table = new Dictionary <uint, string>
		{
			{ (uint)7, "TDD2300" },
			{ (uint)6, "TDD2300" },
			{ (uint)5, "TDD2500" },
			{ (uint)4, "FDD2100" },
			{ (uint)3, "FDD1900" },
		};

		static public string Lookup( uint key )
		{
			string ret = string.Empty;

			if( !table.TryGetValue( key, out ret ) )
			{
				// TryGetValue leaves ret null on a miss, so this reset returns an empty string
				// instead.
				ret = "";
			}

			return ret;
		}
	}
}
