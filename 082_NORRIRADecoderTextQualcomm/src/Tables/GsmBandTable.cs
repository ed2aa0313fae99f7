using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;                         // For GsmBand

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GsmBandTable
	{
		private static Dictionary<GsmBand, string> table;

		public static string Lookup(GsmBand key)
		{
			string parameter = string.Empty;
			if (!table.TryGetValue(key, out parameter))
			{
				if (Enum.IsDefined(typeof(GsmBand), key))
				{
					parameter = Enum.GetName(typeof(GsmBand), key);
				}
				else
				{
					parameter = StringDecoder.Decode("", 57258);
				}
			}
			return parameter;
		}

		static GsmBandTable()
		{
			table = new Dictionary<GsmBand, string>
			{
				{
					GsmBand.Band450Mhz,
					StringDecoder.Decode("", 42474)
				},
				{
					GsmBand.Band480Mhz,
					StringDecoder.Decode("", 9727)
				},
				{
					GsmBand.Band750Mhz,
					StringDecoder.Decode("", 40506)
				},
				{
					GsmBand.Band850Mhz,
					StringDecoder.Decode("", 49138)
				},
				{
					GsmBand.Band1900Mhz,
					StringDecoder.Decode("", 24540)
				}
			};
		}
	}
}
