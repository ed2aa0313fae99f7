using System;
using System.Collections.Generic;
using System.Linq;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>
	/// Q_Hsdpa_Samples_AckNack::[uint,string] Lookup Table
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_Hsdpa_Samples_AckNackTable {
		
		private static Dictionary<uint,string> table;
		
		/// <summary>
		/// Lookup String
		/// </summary>
		public static string Lookup(uint key) {
			string result = String.Empty;
			#pragma warning disable 162
			if( table.TryGetValue(key, out result) ) {
				return result;
			} else {
				return gnga8s.qfuvok("", 57258);
			};
			#pragma warning restore 162
		}

		static Q_Hsdpa_Samples_AckNackTable() {
			// Lookup table Dictionary
			Dictionary<uint,string> table_ = new Dictionary<uint,string>();
			
			// Items
			table_.Add(0, gnga8s.qfuvok("DTX", 63858));
			table_.Add(1, gnga8s.qfuvok("ACK", 41031));
			table_.Add(2, gnga8s.qfuvok("NACK", 32186));
			
			table = table_;
		}
	}
}
