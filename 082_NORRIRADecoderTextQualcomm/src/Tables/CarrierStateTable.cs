namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CarrierStateTable
	{
		private static Dictionary<CarrierState, string> table;

		public static string Lookup(CarrierState key)
		{
			string result = string.Empty;
			if (!CarrierStateTable.table.TryGetValue(key, out result))
			{
				if (!Enum.IsDefined(typeof(CarrierState), key))
				{
					result = "DIRECT_COMMAND";
				}
				else
				{
					result = Enum.GetName(typeof(CarrierState), key);
				}
			}
			return result;
		}

		static CarrierStateTable()
		{
			Dictionary<CarrierState, string> dictionary = new Dictionary<CarrierState, string>();
			dictionary.Add(CarrierState.START_REQUESTED, "START_REQUESTED");
			dictionary.Add(CarrierState.COMMISSIONED, "COMMISSIONED");
			dictionary.Add(CarrierState.SUSPENDED, "SUSPENDED");
			CarrierStateTable.table = dictionary;
		}
	}
}
