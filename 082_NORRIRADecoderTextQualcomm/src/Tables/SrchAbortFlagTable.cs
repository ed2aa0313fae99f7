namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SrchAbortFlagTable {

		static SrchAbortFlagTable() {
			table = new Dictionary<SrchAbortFlag, string>() { { SrchAbortFlag.NO,
				 "NO" },
				 { SrchAbortFlag.YES,
				 "YES" },
			};
		}

		private static Dictionary<SrchAbortFlag, string> table;

		public static string Lookup(SrchAbortFlag key) {
			string dummy = string.Empty;
			if (!table.TryGetValue(key, out dummy))
				if (Enum.IsDefined(typeof(SrchAbortFlag), key))
					dummy = Enum.GetName(typeof(SrchAbortFlag), key);
				else
					dummy = Cdma.TableEntry.UnknownString;
			return dummy;
		}
	}
}
