using System;
using System.Collections.Generic;
using System.Linq;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>
	/// DlTransportChanTypeTable::[uint,string] Lookup Table
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DlTransportChanTypeTableTable {
		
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
				return gnga8s.qfuvok("unused", 37803);
			};
			#pragma warning restore 162
		}

		static DlTransportChanTypeTableTable() {
			// Lookup table Dictionary
			Dictionary<uint,string> table_ = new Dictionary<uint,string>();
			
			// Items
			table_.Add(0, gnga8s.qfuvok("DCH", 59273));
			table_.Add(1, gnga8s.qfuvok("FACH", 37843));
			table_.Add(2, gnga8s.qfuvok("PCH", 33202));
			table_.Add(3, gnga8s.qfuvok("HS-DSCH", 46944));
			table_.Add(4, gnga8s.qfuvok("ǆǕǞ", 406));
			table_.Add(5, gnga8s.qfuvok("BCH", 42070));
			
			table = table_;
		}
	}
}
