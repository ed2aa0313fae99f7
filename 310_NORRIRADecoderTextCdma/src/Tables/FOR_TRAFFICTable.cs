using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FOR_TRAFFICTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				value = EncodedStrings.Get("", 18224);
			}
			return value;
		}
		static FOR_TRAFFICTable()
		{
			table = new Dictionary<uint, string>
			{
				{
					0u,
					EncodedStrings.Get("", 2622)
				},
				{
					1u,
					EncodedStrings.Get("", 32908)
				},
				{
					2u,
					EncodedStrings.Get("", 6850)
				}
			};
		}
	}
}
