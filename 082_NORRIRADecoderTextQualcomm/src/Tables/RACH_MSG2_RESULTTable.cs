using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RACH_MSG2_RESULTTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{
				0u,
				"RACH_DECODING_SUCCESS"
			},
			{
				1u,
				"RACH_DECODING_FAILURE"
			},
			{
				255u,
				"RESERVED"
			}
		};

		public static string Lookup(uint key)
		{
			string text = string.Empty;
			return table.TryGetValue(key, out text) ? text : "undefined";
		}
	}
}
