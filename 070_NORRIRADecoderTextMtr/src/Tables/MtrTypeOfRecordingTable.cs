/*
 * Translates typeOfRecording codes into text. Only keys 2 and 3 are stored, so Lookup returns the
 * fallback string for 0, 1 and every other value.
 */
using System;

using System.Collections.Generic;
using System.Text;

namespace NORRIRA.Decoder.Text.Mtr.Tables
{
	/// <summary>
	/// P10: MtrRecord.typeOfRecording
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MtrTypeOfRecordingTable
	{
		private static Dictionary<uint, string> table;
		
		/// <summary>Lookup values</summary>
		public static string Lookup(UInt32 key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value)) value = gnga8s.qfuvok("", 2129);
			return value;
		}
		static MtrTypeOfRecordingTable()
		{
			table = new Dictionary<uint, string>();
			table.Add(2, gnga8s.qfuvok("", 42823));
			table.Add(3, gnga8s.qfuvok("", 34355));
			return;
		}
	}
}
