namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TpcDciFormatBitTable {

		static TpcDciFormatBitTable() {
			table = new Dictionary<TpcDciFormatBit, string>() { { TpcDciFormatBit.DCI_FORMAT1A_3A,
				 "FORMAT1A_3A" },
				 { TpcDciFormatBit.DCI_FORMAT3,
				 "FORMAT3" },
			};
		}

		private static Dictionary<TpcDciFormatBit, string> table;

		public static string Lookup(TpcDciFormatBit key) {
			string dummy = string.Empty;
			if (!table.TryGetValue(key, out dummy))
				if (Enum.IsDefined(typeof(TpcDciFormatBit), key))
					dummy = Enum.GetName(typeof(TpcDciFormatBit), key);
				else
					dummy = Cdma.TableEntry.UnknownString;
			return dummy;
		}
	}
}
