/*
 * Maps action code 0 to "Start" through a one-entry dictionary; every other code, 1 included,
 * returns "Unknown" rather than null because the miss branch replaces what TryGetValue leaves.
 */
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Internal.Tables
{
	[
	GeneratedCode( "EMPSL", "2.0 (C#.NET)" ),
	]
	public static class TupProtocolReport_EnableHandover_ActionTable
	{
		private static Dictionary<uint, string> table = new Dictionary <uint, string>
		{
			{ (uint)0, "Start" },
		};

		static public string Lookup( uint key )
		{
			string ret = string.Empty;

			if( !table.TryGetValue( key, out ret ) )
			{
				ret = "Unknown";
			}

			return ret;
		}
	}
}
