#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CauseValue_48_63Table
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{49U,"Quality of service unavailable"},
			{50U,"Requested facility not subscribed"},
			{55U,"Incoming calls barred within the CUG"},
			{57U,"Bearer capability not authorized"},
			{58U,"Bearer capability not presently available"},
			{63U,"Service or option not available, unspecified"},
		};

		public static string Lookup(uint key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Unknown, treated as: Service or option not available, unspecified";
			}
			return output;
		}
	} // EOF
} // EON
