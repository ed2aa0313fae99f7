using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
namespace NORRIRA.Decoder.Text.Drt.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TxPortsTable
	{
		private static Dictionary<TxPorts, string> table;

		public static string Lookup(TxPorts key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(TxPorts), key))
				{
					result = Enum.GetName(typeof(TxPorts), key);
				}
				else
				{
					result = "Reserved";
				}
			}
			return result;
		}

		static TxPortsTable()
		{
			Dictionary<TxPorts, string> dictionary = new Dictionary<TxPorts, string>();
			dictionary.Add(TxPorts.Tx0, "Tx0");
			dictionary.Add(TxPorts.Tx1, "Tx1");
			dictionary.Add(TxPorts.Tx0NTx1, "Tx0 and Tx1");
			dictionary.Add(TxPorts.Diversity, "Diversity");
			table = dictionary;
		}
	}
}
