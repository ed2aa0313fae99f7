namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ConnectionStateTable {

		static ConnectionStateTable() {
			table = new Dictionary<ConnectionState, string>() { { ConnectionState.CONN,
				 "CONNECTED" },
				 { ConnectionState.INACTIVE,
				 "INACTIVE" },
			};
		}

		private static Dictionary<ConnectionState, string> table;

		public static string Lookup(ConnectionState key) {
			string dummy = string.Empty;
			if (!table.TryGetValue(key, out dummy))
				if (Enum.IsDefined(typeof(ConnectionState), key))
					dummy = Enum.GetName(typeof(ConnectionState), key);
				else
					dummy = Cdma.TableEntry.UnknownString;
			return dummy;
		}
	}
}
