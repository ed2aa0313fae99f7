using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;                         // For HoppingFlag

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class HoppingFlagTable
	{
		private static Dictionary<HoppingFlag, string> table;

		public static string Lookup(HoppingFlag key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				if (Enum.IsDefined(typeof(HoppingFlag), key))
				{
					text = Enum.GetName(typeof(HoppingFlag), key);
				}
				else
				{
					text = StringDecoder.Decode("", 57258);
				}
			}
			return text;
		}

		static HoppingFlagTable()
		{
			Dictionary<HoppingFlag, string> obj = new Dictionary<HoppingFlag, string>();
			obj.Add(HoppingFlag.NARROW_BAND_NO_HOPPING, StringDecoder.Decode("", 34481));
			obj.Add(HoppingFlag.NARROW_BAND_INTER_SUB_FRAME_HOPPING, StringDecoder.Decode("", 16429));
			table = obj;
		}
	}
}
