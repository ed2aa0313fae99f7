#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CauseValue_64_79Table
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{65U,"Bearer service not implemented"},
			{68U,"ACM equal to or greater than ACMmax"},
			{69U,"Requested facility not implemented"},
			{70U,"Only restricted digital information bearer capability is available"},
			{79U,"Service or option not implemented, unspecified"},
		};

		public static string Lookup(uint key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Unknown, treated as: Service or option not implemented, unspecified";
			}
			return output;
		}
	} // EOF
} // EON
