/*
 * Translates frequencyInformationType codes into text through a dictionary that the static
 * constructor fills once, with keys 0, 1 and 2.
 */
using System;

using System.Collections.Generic;
using System.Text;

namespace NORRIRA.Decoder.Text.Mtr.Tables
{
	/// <summary>
	/// P10: MtrRecord.frequencyInformationType
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FrequencyInformationTypeTable
	{
		private static Dictionary<uint, string> table;
		
		/// <summary>Lookup values</summary>
		public static string Lookup(UInt32 key)
		{
			string value = string.Empty;
			// On a miss TryGetValue resets value to null, so the result is whatever the fallback
			// call returns, not the empty-string initializer.
			if (!table.TryGetValue(key, out value)) value = gnga8s.qfuvok("", 48529);
			return value;
		}
		static FrequencyInformationTypeTable()
		{
			table = new Dictionary<uint, string>();
			table.Add(0, gnga8s.qfuvok("", 10156));
			table.Add(1, gnga8s.qfuvok("", 9740));
			table.Add(2, gnga8s.qfuvok("", 36094));
			return;
		}
	}
}
