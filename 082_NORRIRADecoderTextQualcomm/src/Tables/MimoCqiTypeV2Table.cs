using System;
using System.Collections.Generic;
using System.Linq;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>
	/// MimoCqiTypeV2::[uint,string] Lookup Table
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MimoCqiTypeV2Table {
		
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

		static MimoCqiTypeV2Table() {
			// Lookup table Dictionary
			Dictionary<uint,string> table_ = new Dictionary<uint,string>();
			
			// Items
			table_.Add(0, gnga8s.qfuvok("None", 12411));
			table_.Add(1, gnga8s.qfuvok("Type A", 12899));
			table_.Add(2, gnga8s.qfuvok("Type B", 13669));
			table_.Add(3, gnga8s.qfuvok("Reserved", 62771));
			
			table = table_;
		}
	}
}
