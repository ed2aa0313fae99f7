using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TxRxFrequencySeparationTable
	{
		public static string Lookup(TxRxFrequencySeparation key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(TxRxFrequencySeparation), key))
				{
					tempStr = System.Enum.GetName(typeof(TxRxFrequencySeparation), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<TxRxFrequencySeparation, string> table = new Dictionary<TxRxFrequencySeparation, string>()
		{
			{ (TxRxFrequencySeparation)0, "default-TxRx-separation" },
			{ (TxRxFrequencySeparation)1, "spare2" },
			{ (TxRxFrequencySeparation)2, "spare1" },
		};
	}
}
