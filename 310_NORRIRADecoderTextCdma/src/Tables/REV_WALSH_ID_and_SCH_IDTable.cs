using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class REV_WALSH_ID_and_SCH_IDTable
	{
		private static Dictionary<int, string> table;
		public static string Lookup(int key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				value = EncodedStrings.Get("", 5050);
			}
			return value;
		}
		static REV_WALSH_ID_and_SCH_IDTable()
		{
			table = new Dictionary<int, string>
			{
				{
					0,
					EncodedStrings.Get("", 61073)
				},
				{
					1,
					EncodedStrings.Get("", 53479)
				},
				{
					2,
					EncodedStrings.Get("", 53479)
				},
				{
					3,
					EncodedStrings.Get("", 42635)
				}
			};
		}
	}
}
