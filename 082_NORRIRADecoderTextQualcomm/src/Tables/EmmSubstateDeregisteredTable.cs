namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EmmSubstateDeregisteredTable {

		static EmmSubstateDeregisteredTable() {
			table = new Dictionary<EmmSubstateDeregistered, string>() { { EmmSubstateDeregistered.EMM_DEREGISTERED_ATTACH_NEEDED,
				 "ATTACH_NEEDED" },
				 { EmmSubstateDeregistered.EMM_DEREGISTERED_ATTACH_NOT_NEEDED,
				 "ATTACH_NOT_NEEDED" },
				 { EmmSubstateDeregistered.EMM_DEREGISTERED_ECALL_INACTIVE,
				 "ECALL_INACTIVE" },
				 { EmmSubstateDeregistered.EMM_DEREGISTERED_LIMITED_SERVICE,
				 "LIMITED_SERVICE" },
				 { EmmSubstateDeregistered.EMM_DEREGISTERED_NO_CELL_AVAILABLE,
				 "NO_CELL_AVAILABLE" },
				 { EmmSubstateDeregistered.EMM_DEREGISTERED_NO_IMSI,
				 "NO_IMSI" },
				 { EmmSubstateDeregistered.EMM_DEREGISTERED_NORMAL_SERVICE,
				 "NORMAL_SERVICE" },
				 { EmmSubstateDeregistered.EMM_DEREGISTERED_PLMN_SEARCH,
				 "PLMN_SEARCH" },
			};
		}

		private static Dictionary<EmmSubstateDeregistered, string> table;

		public static string Lookup(EmmSubstateDeregistered key) {
			string dummy = string.Empty;
			if (!table.TryGetValue(key, out dummy))
				if (Enum.IsDefined(typeof(EmmSubstateDeregistered), key))
					dummy = Enum.GetName(typeof(EmmSubstateDeregistered), key);
				else
					dummy = "";
			return dummy;
		}
	}
}
