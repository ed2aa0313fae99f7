namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EmmSubstateServiceRequestInitiatedTable {

		static EmmSubstateServiceRequestInitiatedTable() {
			table = new Dictionary<EmmSubstateServiceRequestInitiated, string>() { { EmmSubstateServiceRequestInitiated.SERVICE_REQUEST_OUTSTANDING,
				 "SERVICE_REQUEST_OUTSTANDING" },
				 { EmmSubstateServiceRequestInitiated.WAIT_FOR_ACCESS_GRANT_IND,
				 "WAIT_FOR_ACCESS_GRANT_IND" },
				 { EmmSubstateServiceRequestInitiated.WAIT_FOR_RRC_ACTIVE_IND,
				 "WAIT_FOR_RRC_ACTIVE_IND" },
				 { EmmSubstateServiceRequestInitiated.WAIT_FOR_RRC_CONNECTION_SETUP,
				 "WAIT_FOR_RRC_CONNECTION_SETUP" },
				 { EmmSubstateServiceRequestInitiated.WAIT_FOR_RRC_CSFB_RESPONSE,
				 "WAIT_FOR_RRC_CSFB_RESPONSE" },
				 { EmmSubstateServiceRequestInitiated.INVALID_SUBSTATE,
				 "INVALID_SUBSTATE" },
			};
		}

		private static Dictionary<EmmSubstateServiceRequestInitiated, string> table;

		public static string Lookup(EmmSubstateServiceRequestInitiated key) {
			string dummy = string.Empty;
			if (!table.TryGetValue(key, out dummy))
				if (Enum.IsDefined(typeof(EmmSubstateServiceRequestInitiated), key))
					dummy = Enum.GetName(typeof(EmmSubstateServiceRequestInitiated), key);
				else
					dummy = "";
			return dummy;
		}
	}
}
