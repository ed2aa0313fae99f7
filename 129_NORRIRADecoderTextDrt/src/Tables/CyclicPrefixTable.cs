using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
namespace NORRIRA.Decoder.Text.Drt.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CyclicPrefixTable
	{
		private static Dictionary<CyclicPrefix, string> table;

		public static string Lookup(CyclicPrefix key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(CyclicPrefix), key))
				{
					result = Enum.GetName(typeof(CyclicPrefix), key);
				}
				else
				{
					result = "Reserved";
				}
			}
			return result;
		}

		static CyclicPrefixTable()
		{
			table = new Dictionary<CyclicPrefix, string>
			{
				{
					CyclicPrefix.Normal,
					"Normal"
				},
				{
					CyclicPrefix.Long,
					"Long"
				},
				{
					CyclicPrefix.Extended,
					"Extended"
				}
			};
		}
	}
}
