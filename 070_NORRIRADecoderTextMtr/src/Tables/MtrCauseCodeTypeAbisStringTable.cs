/*
 * Translates typeABIS cause codes into text through a dictionary of 32 sparse keys between 0 and
 * 127, filled once by the static constructor. Lookup reads this dictionary and returns a fallback
 * string for any code in the gaps.
 */
using System;

using System.Collections.Generic;
using System.Text;

namespace NORRIRA.Decoder.Text.Mtr.Tables
{
	/// <summary>
	/// P58: HandoverScenario.causeCode.typeABIS
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MtrCauseCodeTypeAbisStringTable
	{
		private static Dictionary<uint, string> table;
		
		/// <summary>Lookup values</summary>
		public static string Lookup(UInt32 key)
		{
			string value = string.Empty;
			// Codes missing from the table, such as 3, 38 or 128, do not throw here: TryGetValue
			// fails and the fallback is used instead, so any 32-bit value can be passed.
			if (!table.TryGetValue(key, out value)) value = gnga8s.qfuvok("ȲȅȅȘȅɍɗȾșȁȖțȞȓɗȔȖȂȄȒɗȁȖțȂȒ", 631);
			return value;
		}
		static MtrCauseCodeTypeAbisStringTable()
		{
			// Dictionary.Add throws on a duplicate key, so each key below must appear only once.
			// Otherwise the type initializer fails and every later use of this class throws
			// TypeInitializationException.
			table = new Dictionary<uint, string>();
			table.Add(0, gnga8s.qfuvok("", 17062));
			table.Add(1, gnga8s.qfuvok("", 14502));
			table.Add(2, gnga8s.qfuvok("", 64081));
			table.Add(7, gnga8s.qfuvok("", 38065));
			table.Add(15, gnga8s.qfuvok("", 45167));
			table.Add(32, gnga8s.qfuvok("", 42461));
			table.Add(33, gnga8s.qfuvok("", 23540));
			table.Add(34, gnga8s.qfuvok("", 31029));
			table.Add(35, gnga8s.qfuvok("", 23608));
			table.Add(36, gnga8s.qfuvok("", 11752));
			table.Add(37, gnga8s.qfuvok("", 54397));
			table.Add(39, gnga8s.qfuvok("", 2802));
			table.Add(40, gnga8s.qfuvok("", 60106));
			table.Add(44, gnga8s.qfuvok("", 39118));
			table.Add(47, gnga8s.qfuvok("", 52039));
			table.Add(48, gnga8s.qfuvok("", 4096));
			table.Add(63, gnga8s.qfuvok("", 33474));
			table.Add(64, gnga8s.qfuvok("", 17023));
			table.Add(79, gnga8s.qfuvok("", 43567));
			table.Add(80, gnga8s.qfuvok("", 57711));
			table.Add(95, gnga8s.qfuvok("", 33578));
			table.Add(96, gnga8s.qfuvok("", 9296));
			table.Add(97, gnga8s.qfuvok("", 17517));
			table.Add(98, gnga8s.qfuvok("", 8828));
			table.Add(99, gnga8s.qfuvok("", 31644));
			table.Add(100, gnga8s.qfuvok("", 8647));
			table.Add(101, gnga8s.qfuvok("", 35574));
			table.Add(102, gnga8s.qfuvok("", 34257));
			table.Add(103, gnga8s.qfuvok("", 51594));
			table.Add(104, gnga8s.qfuvok("", 17413));
			table.Add(111, gnga8s.qfuvok("", 29706));
			// 127 is the largest key, so every code above it takes the fallback in Lookup.
			table.Add(127, gnga8s.qfuvok("êÍ×ÆÑÔÌÑÈÊÍÄ\u008F\u0083ÖÍÐÓÆÀÊÅÊÆÇ", 163));
			return;
		}
	}
}
