using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class UE_MeasurementQuantityTable
	{
		public static string Lookup(UE_MeasurementQuantity key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(UE_MeasurementQuantity), key))
				{
					tempStr = System.Enum.GetName(typeof(UE_MeasurementQuantity), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<UE_MeasurementQuantity, string> table = new Dictionary<UE_MeasurementQuantity, string>()
		{
			{ (UE_MeasurementQuantity)0, "ue-TransmittedPower" },
			{ (UE_MeasurementQuantity)1, "utra-Carrier-RSSI" },
			{ (UE_MeasurementQuantity)2, "ue-RX-TX-TimeDifference" },
		};
	}
}
