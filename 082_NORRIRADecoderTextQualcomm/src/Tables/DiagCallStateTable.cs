using System;
using System.Collections.Generic;
using System.Linq;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>
	/// DiagCallState::[uint,string] Lookup Table
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DiagCallStateTable {
		
		/// <summary>
		/// Underlying table is [NORRIRA.Decoder.Messages.Qualcomm.DiagCallState,string]
		/// </summary>
		private static Dictionary<NORRIRA.Decoder.Messages.Qualcomm.DiagCallState,string> table;
		static DiagCallStateTable() {
			// Lookup table Dictionary
			Dictionary<NORRIRA.Decoder.Messages.Qualcomm.DiagCallState,string> table_ = new Dictionary<NORRIRA.Decoder.Messages.Qualcomm.DiagCallState,string>();
			
			// Items
			table_.Add(NORRIRA.Decoder.Messages.Qualcomm.DiagCallState.IDLE, gnga8s.qfuvok("IDLE", 45348));
			table_.Add(NORRIRA.Decoder.Messages.Qualcomm.DiagCallState.WAIT, gnga8s.qfuvok("WAIT", 38740));
			table_.Add(NORRIRA.Decoder.Messages.Qualcomm.DiagCallState.OFFERED, gnga8s.qfuvok("OFFERED", 62133));
			table_.Add(NORRIRA.Decoder.Messages.Qualcomm.DiagCallState.ORIG, gnga8s.qfuvok("ORIG", 20230));
			table_.Add(NORRIRA.Decoder.Messages.Qualcomm.DiagCallState.CONV, gnga8s.qfuvok("CONV", 65378));
			table_.Add(NORRIRA.Decoder.Messages.Qualcomm.DiagCallState.RELEASE, gnga8s.qfuvok("RELEASE", 50304));
			
			table = table_;
		}
		
		/// <summary>
		/// Lookup String
		/// </summary>
		public static string Lookup(NORRIRA.Decoder.Messages.Qualcomm.DiagCallState key) {
			string result = String.Empty;
			#pragma warning disable 162
			if( table.TryGetValue(key, out result) ) {
				return result;
			} else {
				if( Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Qualcomm.DiagCallState), key) ) {
					return Enum.GetName(typeof(NORRIRA.Decoder.Messages.Qualcomm.DiagCallState), key);
				} else {
					return gnga8s.qfuvok("", 57258);
				};
			};
			#pragma warning restore 162
		}

	}
}
