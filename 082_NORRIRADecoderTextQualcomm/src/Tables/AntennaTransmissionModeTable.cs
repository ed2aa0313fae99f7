namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AntennaTransmissionModeTable {

		static AntennaTransmissionModeTable() {
			table = new Dictionary<AntennaTransmissionMode, string>() { { AntennaTransmissionMode.ASynch_Transmit_diversity,
				 "ASynch_Transmit_diversity" },
				 { AntennaTransmissionMode.Close_Loop,
				 "Close_Loop" },
				 { AntennaTransmissionMode.Multi_User,
				 "Multi_User" },
				 { AntennaTransmissionMode.Open_Loop,
				 "Open_Loop" },
				 { AntennaTransmissionMode.Rank_1,
				 "Rank_1" },
				 { AntennaTransmissionMode.Rank_2,
				 "Rank_2" },
				 { AntennaTransmissionMode.Single_Antenna,
				 "Single_Antenna" },
				 { AntennaTransmissionMode.Synch_Transmit_diversity,
				 "Synch_Transmit_diversity" },
				 { AntennaTransmissionMode.Synch_Transmit_diversity_Fallback,
				 "Synch_Transmit_diversity_Fallback" },
			};
		}

		private static Dictionary<AntennaTransmissionMode, string> table;

		public static string Lookup(AntennaTransmissionMode key) {
			string dummy = string.Empty;
			if (!table.TryGetValue(key, out dummy))
				if (Enum.IsDefined(typeof(AntennaTransmissionMode), key))
					dummy = Enum.GetName(typeof(AntennaTransmissionMode), key);
				else
					dummy = Cdma.TableEntry.UnknownString;
			return dummy;
		}
	}
}
