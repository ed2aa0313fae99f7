using System;
using System.Collections.Generic;
using System.Linq;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>
	/// SltFmtDpTable::[uint,string] Lookup Table
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SltFmtDpTableTable {
		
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
				result = gnga8s.qfuvok("", 37803);
			};
			return result;
			#pragma warning restore 162
		}

		static SltFmtDpTableTable() {
			// Lookup table Dictionary
			Dictionary<uint,string> table_ = new Dictionary<uint,string>();
			
			// Items
			table_.Add(0, gnga8s.qfuvok("PP_16QAM", 27468));
			table_.Add(1, gnga8s.qfuvok("PP_QPSK", 48505));
			table_.Add(2, gnga8s.qfuvok("NP_16QAM", 20801));
			table_.Add(3, gnga8s.qfuvok("P_NQPSK", 61786));
			table_.Add(4, gnga8s.qfuvok("NPNQPSK", 35628));
			table_.Add(5, gnga8s.qfuvok("PPNQPSK", 25792));
			table_.Add(6, gnga8s.qfuvok("NPNQPSK", 23101));
			table_.Add(7, gnga8s.qfuvok("NPQPSK", 46665));
			table_.Add(8, gnga8s.qfuvok("PNQPSK", 55852));
			table_.Add(9, gnga8s.qfuvok("PNQPSK", 47044));
			table_.Add(10, gnga8s.qfuvok("PPUPTU", 62985));
			table_.Add(11, gnga8s.qfuvok("APUA", 24058));
			table_.Add(12, gnga8s.qfuvok("P_NP_NQPSK", 21483));
			table_.Add(13, gnga8s.qfuvok("PP_NQPSK", 31102));
			table_.Add(14, gnga8s.qfuvok("PP_NQPSK", 9073));
			table_.Add(15, gnga8s.qfuvok("NP64", 64641));
			table_.Add(16, gnga8s.qfuvok("PNPT64", 30650));
			
			table = table_;
		}
	}
}
