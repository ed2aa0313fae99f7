/*
 * Translates information status codes into text through a dictionary filled once by the static
 * constructor with keys 0 through 3. Lookup returns the stored text for those keys and a fallback
 * string for any other key.
 */
using System;

using System.Collections.Generic;
using System.Text;

namespace NORRIRA.Decoder.Text.Mtr.Tables
{
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class InformationStatusStringTable
	{
		private static Dictionary<uint, string> table;
		
		/// <summary>Lookup values</summary>
		public static string Lookup(UInt32 key)
		{
			
			string value = string.Empty;
			if (!table.TryGetValue(key, out value)) value = gnga8s.qfuvok("", 45239);
			return value;
		}
		static InformationStatusStringTable()
		{
			table = new Dictionary<uint, string>();
			table.Add(0, gnga8s.qfuvok("", 43293));
			table.Add(1, gnga8s.qfuvok("", 8920));
			table.Add(2, gnga8s.qfuvok("", 32945));
			table.Add(3, gnga8s.qfuvok("", 52956));
			return;
		}
	}
}
