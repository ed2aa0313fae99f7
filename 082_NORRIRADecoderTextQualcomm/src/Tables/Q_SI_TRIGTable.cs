using System;
using System.Collections.Generic;
using System.Linq;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>
	/// Q_SI_TRIG::[uint,string] Lookup Table
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_SI_TRIGTable {
		
		private static Dictionary<uint,string> table;
		
		/// <summary>
		/// Lookup String
		/// </summary>
		public static string Lookup(uint key) {
			string result = String.Empty;
			#pragma warning disable 162
			if( !table.TryGetValue(key, out result) ) {
				result = gnga8s.qfuvok("unused", 37803);
			};
			return result;
			#pragma warning restore 162
		}

		static Q_SI_TRIGTable() {
			// Lookup table Dictionary
			Dictionary<uint,string> table_ = new Dictionary<uint,string>();
			
			// Items
			table_.Add(0, gnga8s.qfuvok("Q_HS_SCCH_ORDER_RECV", 61234));
			table_.Add(1, gnga8s.qfuvok("Q_HS_SSCH_STATUS_RECV", 35607));
			
			table = table_;
		}
	}
}
