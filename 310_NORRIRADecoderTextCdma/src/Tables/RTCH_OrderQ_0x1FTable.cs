using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RTCH_OrderQ_0x1FTable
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
		static RTCH_OrderQ_0x1FTable()
		{
			Dictionary<uint, string> entries = new Dictionary<uint, string>();
			entries.Add(1u, EncodedStrings.Get("", 49416));
			entries.Add(2u, EncodedStrings.Get("", 17107));
			entries.Add(3u, EncodedStrings.Get("", 9498));
			entries.Add(4u, EncodedStrings.Get("", 19617));
			entries.Add(5u, EncodedStrings.Get("ǻǓǅǅǗǑǓƖǂǏǆǓƖǙǄƖǙǄǒǓǄƖǕǙǒǓƖǘǙǂƖǃǘǒǓǄǅǂǙǙǒ", 438));
			entries.Add(6u, EncodedStrings.Get("", 17496));
			entries.Add(7u, EncodedStrings.Get("", 9837));
			entries.Add(8u, EncodedStrings.Get("", 13981));
			entries.Add(9u, EncodedStrings.Get("", 41220));
			entries.Add(10u, EncodedStrings.Get("", 15210));
			entries.Add(11u, EncodedStrings.Get("", 38822));
			entries.Add(12u, EncodedStrings.Get("", 37969));
			entries.Add(13u, EncodedStrings.Get("", 56986));
			entries.Add(14u, EncodedStrings.Get("", 59291));
			entries.Add(15u, EncodedStrings.Get("", 21175));
			entries.Add(16u, EncodedStrings.Get("", 2816));
			entries.Add(17u, EncodedStrings.Get("", 50048));
			entries.Add(18u, EncodedStrings.Get("", 15682));
			entries.Add(19u, EncodedStrings.Get("", 14574));
			table = entries;
		}
	}
}
