#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CallStateValueMsToNwTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"U0 - null"},
			{2U,"U0.1- MM connection pending"},
			{34U,"U0.2- CC prompt present"},
			{35U,"U0.3- Wait for network information"},
			{36U,"U0.4- CC-Establishment present"},
			{37U,"U0.5- CC-Establishment confirmed"},
			{38U,"U0.6- Recall present"},
			{1U,"U1 - call initiated"},
			{3U,"U3 - mobile originating call proceeding"},
			{4U,"U4 - call delivered"},
			{6U,"U6 - call present"},
			{7U,"U7 - call received"},
			{8U,"U8 - connect request"},
			{9U,"U9 - mobile terminating call confirmed"},
			{10U,"U10- active"},
			{11U,"U11- disconnect request"},
			{12U,"U12- disconnect indication"},
			{19U,"U19- release request"},
			{26U,"U26- mobile originating modify"},
			{27U,"U27- mobile terminating modify"},
		};

		public static string Lookup(uint key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Reserved";
			}
			return output;
		}
	} // EOF
} // EON
