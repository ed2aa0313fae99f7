using System;
using System.Collections.Generic;
using System.Linq;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>
	/// LockStatus_table::[uint,string] Lookup Table
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LockStatus_tableTable {
		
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
				return gnga8s.qfuvok("", 37803);
			};
			#pragma warning restore 162
		}

		static LockStatus_tableTable() {
			// Lookup table Dictionary
			Dictionary<uint,string> table_ = new Dictionary<uint,string>();
			
			// Items
			table_.Add(1, gnga8s.qfuvok("PENDING_LOCK", 42263));
			table_.Add(2, gnga8s.qfuvok("LOCKED", 41809));
			table_.Add(4, gnga8s.qfuvok("UPDATING_LOCK", 54509));
			table_.Add(8, gnga8s.qfuvok("Reserved", 23843));
			
			table = table_;
		}
	}
}
