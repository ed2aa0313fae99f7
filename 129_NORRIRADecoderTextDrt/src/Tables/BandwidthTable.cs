using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
namespace NORRIRA.Decoder.Text.Drt.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BandwidthTable
	{
		private static Dictionary<Bandwidth, string> table;

		public static string Lookup(Bandwidth key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(Bandwidth), key))
				{
					result = Enum.GetName(typeof(Bandwidth), key);
				}
				else
				{
					result = "Reserved";
				}
			}
			return result;
		}

		static BandwidthTable()
		{
			Dictionary<Bandwidth, string> dictionary = new Dictionary<Bandwidth, string>();
			dictionary.Add(Bandwidth._7p5, "7.5MHz");
			dictionary.Add(Bandwidth._10, "10MHz");
			dictionary.Add(Bandwidth._15, "15MHz");
			dictionary.Add(Bandwidth._20, "20MHz");
			dictionary.Add(Bandwidth._25, "25MHz");
			dictionary.Add(Bandwidth._30, "30MHz");
			dictionary.Add(Bandwidth._35, "35MHz");
			table = dictionary;
		}
	}
}
