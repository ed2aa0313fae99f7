using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class ConnectionFailureReasonTable
{
	private static Dictionary<UInt32, string> table;
	public static string Lookup(UInt32 key) {
			string lookup = string.Empty;
			if (!table.TryGetValue(key, out lookup)) {lookup = "Reason Unknow";}
			return lookup;
	}static ConnectionFailureReasonTable(){table = new Dictionary<UInt32, string>(){{ UInt32.Parse("0"),"Backoff" }, { UInt32.Parse("1"),"Transmissions Exceeded" }, { UInt32.Parse("2"),"Target Response Timeout" }};}}
}
