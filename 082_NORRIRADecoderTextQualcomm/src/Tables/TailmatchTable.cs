namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TailmatchTable {

		static TailmatchTable() {
			table = new Dictionary<Tailmatch, string>() { { Tailmatch.NO, "NO" },
				 { Tailmatch.YES, "YES" },
			};
		}

		private static Dictionary<Tailmatch, string> table;

		public static string Lookup(Tailmatch key) {
			string dummy = string.Empty;
			if (!table.TryGetValue(key, out dummy))
				if (Enum.IsDefined(typeof(Tailmatch), key))
					dummy = Enum.GetName(typeof(Tailmatch), key);
				else
					dummy = Cdma.TableEntry.UnknownString;
			return dummy;
		}
	}
}
