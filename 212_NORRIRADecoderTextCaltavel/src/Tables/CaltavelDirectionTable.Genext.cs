namespace NORRIRA.Decoder.Text.Caltavel.Tables
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;

	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public static class CaltavelDirectionTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Invalid Direction";
			}

			return val;
		}

		static CaltavelDirectionTable() // static constructor to initialize table
		{
			table = new Dictionary<uint, string>
				{
					{0x00000000, "Unacknowledged Co-Processor Request Mode"},
					{0x00000001, "Solicited Response Mode"},
					{0x00000002, "Acknowledge of Solicited Request"}
				};
		}

	}
}
