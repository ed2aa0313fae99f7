namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AllocationTypeTable {

		static AllocationTypeTable() {
			table = new Dictionary<AllocationType, string>() { { AllocationType.APERIODIC,
				 "APERIODIC" },
				 { AllocationType.PERIODIC,
				 "PERIODIC" },
			};
		}

		private static Dictionary<AllocationType, string> table;

		public static string Lookup(AllocationType key) {
			string dummy = string.Empty;
			if (!table.TryGetValue(key, out dummy))
				if (Enum.IsDefined(typeof(AllocationType), key))
					dummy = Enum.GetName(typeof(AllocationType), key);
				else
					dummy = Cdma.TableEntry.UnknownString;
			return dummy;
		}
	}
}
