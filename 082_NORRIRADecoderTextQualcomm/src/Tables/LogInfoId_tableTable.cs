using System;
using System.Collections.Generic;
using System.Linq;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>
	/// LogInfoId_table::[uint,string] Lookup Table
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LogInfoId_tableTable {
		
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

		static LogInfoId_tableTable() {
			// Lookup table Dictionary
			Dictionary<uint,string> table_ = new Dictionary<uint,string>();
			
			// Items
			table_.Add(0, gnga8s.qfuvok("First", 53850));
			table_.Add(1, gnga8s.qfuvok("Update", 32893));
			table_.Add(2, gnga8s.qfuvok("Reserved", 42535));
			table_.Add(3, gnga8s.qfuvok("Reserved", 8660));
			
			table = table_;
		}
	}
}
