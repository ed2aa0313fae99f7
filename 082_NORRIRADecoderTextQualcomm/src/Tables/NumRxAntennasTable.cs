using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using NumRxAntennas = NORRIRA.Decoder.Messages.Qualcomm.NumRxAntennas;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NumRxAntennasTable
	{
		private static Dictionary<NumRxAntennas, string> table = new Dictionary<NumRxAntennas, string>
		{
			{
				NumRxAntennas.Tx_Rx_One,
				"Tx1_Rx1"
			},
			{
				NumRxAntennas.Tx_Rx_Two,
				"Tx1_Rx2"
			}
		};
		public static string Lookup(NumRxAntennas key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = ((!System.Enum.IsDefined(typeof(NumRxAntennas), key)) ? "<ERROR!>" : System.Enum.GetName(typeof(NumRxAntennas), key));
			}
			return result;
		}
	}
}
