namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LteNumberOfRxAntennasTable {

		static LteNumberOfRxAntennasTable() {
			table = new Dictionary<LteNumberOfRxAntennas, string>() { { LteNumberOfRxAntennas.TWO,
				 "2" },
				 { LteNumberOfRxAntennas.FOUR,
				 "4" },
			};
		}

		private static Dictionary<LteNumberOfRxAntennas, string> table;

		public static string Lookup(LteNumberOfRxAntennas key) {
			string dummy = string.Empty;
			if (!table.TryGetValue(key, out dummy))
				if (Enum.IsDefined(typeof(LteNumberOfRxAntennas), key))
					dummy = Enum.GetName(typeof(LteNumberOfRxAntennas), key);
				else
					dummy = Cdma.TableEntry.UnknownString;
			return dummy;
		}
	}
}
