/*
 * Translates invokingEvent codes into text. The static constructor runs before first use and fills
 * the dictionary with keys 0, 1 and 2. Lookup reads it and returns a fallback string for other
 * keys, for example 3.
 */
using System;

using System.Collections.Generic;
using System.Text;

namespace NORRIRA.Decoder.Text.Mtr.Tables
{
	/// <summary>
	/// P54: MtrRecord.invokingEvent
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class InvokingEventStringTable
	{
		private static Dictionary<uint, string> table;
		
		/// <summary>Lookup values</summary>
		public static string Lookup(UInt32 key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value)) value = gnga8s.qfuvok("", 12481);
			return value;
		}
		static InvokingEventStringTable()
		{
			table = new Dictionary<uint, string>();
			table.Add(0, gnga8s.qfuvok("", 63035));
			table.Add(1, gnga8s.qfuvok("", 3150));
			table.Add(2, gnga8s.qfuvok("", 31308));
			return;
		}
	}
}
