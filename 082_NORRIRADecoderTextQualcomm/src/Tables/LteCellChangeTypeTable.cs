using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;                         // For LteCellChangeType

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LteCellChangeTypeTable
	{
		private static Dictionary<LteCellChangeType, string> table;

		public static string Lookup(LteCellChangeType key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				if (Enum.IsDefined(typeof(LteCellChangeType), key))
				{
					text = Enum.GetName(typeof(LteCellChangeType), key);
				}
				else
				{
					text = StringDecoder.Decode("", 57258);
				}
			}
			return text;
		}

		static LteCellChangeTypeTable()
		{
			Dictionary<LteCellChangeType, string> dictionary = new Dictionary<LteCellChangeType, string>();
			Dictionary<LteCellChangeType, string> obj = dictionary;
			obj.Add(LteCellChangeType.Initial, StringDecoder.Decode("", 9223));
			obj.Add(LteCellChangeType.ReSelect, StringDecoder.Decode("", 2767));
			obj.Add(LteCellChangeType.HandedOver, StringDecoder.Decode("", 36349));
			obj.Add(LteCellChangeType.RedirectedToOtherRat, StringDecoder.Decode("", 24995));
			table = dictionary;
		}
	}
}
