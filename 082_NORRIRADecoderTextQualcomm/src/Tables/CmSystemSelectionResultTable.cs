/*
 * Converts CmSystemSelectionResult values to text, using custom labels from a dictionary filled
 * once in the static constructor. Lookup falls back to the enum member name, then to an empty
 * string.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class CmSystemSelectionResultTable
	{
		private static Dictionary<CmSystemSelectionResult, string> table;
		static CmSystemSelectionResultTable()
		{
			var d = new Dictionary<CmSystemSelectionResult, string>();
			d.Add((CmSystemSelectionResult)1, "Back to Lock");
			d.Add((CmSystemSelectionResult)0, "Working System Only");
			table = d;
		}
		
		public static string Lookup(CmSystemSelectionResult key) {
			string t = string.Empty;
			
			// A value missing from the dictionary but declared on the enum returns its member
			// name; an undeclared cast value returns empty.
			if (!table.TryGetValue(key, out t)) {
				if (Enum.IsDefined(typeof(CmSystemSelectionResult), key)) {
					t = Enum.GetName(typeof(CmSystemSelectionResult), key);
				} else {
					t = String.Empty;
				}
			}
			
			return t;
		}
	}
}
