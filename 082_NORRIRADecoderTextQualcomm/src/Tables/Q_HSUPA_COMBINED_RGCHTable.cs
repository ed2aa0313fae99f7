using System;
using System.Collections.Generic;
using System.Linq;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>
	/// Q_HSUPA_COMBINED_RGCH::[uint,string] Lookup Table
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_HSUPA_COMBINED_RGCHTable {
		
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
				return gnga8s.qfuvok("", 16983);
			};
			#pragma warning restore 162
		}

		static Q_HSUPA_COMBINED_RGCHTable() {
			// Lookup table Dictionary
			Dictionary<uint,string> table_ = new Dictionary<uint,string>();
			
			// Items
			table_.Add(0, gnga8s.qfuvok("UP", 17629));
			table_.Add(1, gnga8s.qfuvok("HOLD", 60439));
			table_.Add(2, gnga8s.qfuvok("DOWN", 17347));
			
			table = table_;
		}
	}
}
