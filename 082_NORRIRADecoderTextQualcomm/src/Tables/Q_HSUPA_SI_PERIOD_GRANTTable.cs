using System;
using System.Collections.Generic;
using System.Linq;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>
	/// Q_HSUPA_SI_PERIOD_GRANT::[uint,string] Lookup Table
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_HSUPA_SI_PERIOD_GRANTTable {
		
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

		static Q_HSUPA_SI_PERIOD_GRANTTable() {
			// Lookup table Dictionary
			Dictionary<uint,string> table_ = new Dictionary<uint,string>();
			
			// Items
			table_.Add(0, gnga8s.qfuvok("if not given", 3111));
			table_.Add(1, gnga8s.qfuvok("1 slot", 12201));
			table_.Add(4, gnga8s.qfuvok("4 slots", 55991));
			table_.Add(10, gnga8s.qfuvok("10 slots", 41494));
			table_.Add(20, gnga8s.qfuvok("20 slots", 64840));
			table_.Add(50, gnga8s.qfuvok("50 slots", 51256));
			table_.Add(100, gnga8s.qfuvok("100 slots", 59862));
			table_.Add(200, gnga8s.qfuvok("200 slots", 60080));
			table_.Add(500, gnga8s.qfuvok("500 slots", 40323));
			table_.Add(1000, gnga8s.qfuvok("1000 slots", 3971));
			
			table = table_;
		}
	}
}
