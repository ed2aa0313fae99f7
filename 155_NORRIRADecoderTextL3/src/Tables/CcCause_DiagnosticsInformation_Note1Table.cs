#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CcCause_DiagnosticsInformation_Note1Table
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{1U,"Outgoing calls barred within CUG"},
			{2U,"No CUG selected"},
			{3U,"Unknown CUG index"},
			{4U,"CUG index incompatible with required basic service"},
			{5U,"CUG call failure, unspecified"},
			{6U,"CLIR not subscribed"},
			{7U,"CCBS possible"},
			{8U,"CCBS not possible"},
		};

		public static string Lookup(uint key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Undefined value";
			}
			return output;
		}
	} // EOF
} // EON
