namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LteUeMobilityStateTable {

		static LteUeMobilityStateTable() {
			table = new Dictionary<LteUeMobilityState, string>() { { LteUeMobilityState.LTE_UE_LTE_MOB_STATE_NORM,
				 "NORMAL" },
				 { LteUeMobilityState.LTE_UE_LTE_MOB_STATE_LOW,
				 "LOW" },
				 { LteUeMobilityState.LTE_UE_LTE_MOB_STATE_MED,
				 "MEDIUM" },
				 { LteUeMobilityState.LTE_UE_LTE_MOB_STATE_HIGH,
				 "HIGH" },
				 { LteUeMobilityState.LTE_UE_LTE_MOB_STATE_SPOOF,
				 "SPOOF" },
			};
		}

		private static Dictionary<LteUeMobilityState, string> table;

		public static string Lookup(LteUeMobilityState key) {
			string dummy = string.Empty;
			if (!table.TryGetValue(key, out dummy))
				if (Enum.IsDefined(typeof(LteUeMobilityState), key))
					dummy = Enum.GetName(typeof(LteUeMobilityState), key);
				else
					dummy = Cdma.TableEntry.UnknownString;
			return dummy;
		}
	}
}
