using System;
using System.Collections.Generic;
using System.Linq;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>
	/// Q_HS_DecodeStatusSample_SSCH_Status::[uint,string] Lookup Table
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_HS_DecodeStatusSample_SSCH_StatusTable {
		
		private static Dictionary<uint,string> table;
		
		/// <summary>
		/// Lookup String
		/// </summary>
		public static string Lookup(uint key) {
			string result = String.Empty;
			#pragma warning disable 162
			if( !table.TryGetValue(key, out result) ){
				result = gnga8s.qfuvok("", 57258);
			};
			return result;
			#pragma warning restore 162
		}

		static Q_HS_DecodeStatusSample_SSCH_StatusTable() {
			// Lookup table Dictionary
			Dictionary<uint,string> table_ = new Dictionary<uint,string>();
			
			// Items
			table_.Add(0, gnga8s.qfuvok("pass", 55903));
			table_.Add(1, gnga8s.qfuvok("fail", 19294));
			
			table = table_;
		}
	}
}
