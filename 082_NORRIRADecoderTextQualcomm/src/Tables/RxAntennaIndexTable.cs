using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RxAntennaIndexTable
	{
		private static Dictionary<RxAntennaIndex, string> table = new Dictionary<RxAntennaIndex, string>
		{
			{
				RxAntennaIndex.A,
				"A"
			},
			{
				RxAntennaIndex.B,
				"B"
			},
			{
				RxAntennaIndex.Rx_Diversity,
				"Rx_Diversity"
			}
		};

		public static string Lookup(RxAntennaIndex key)
		{
			string text = string.Empty;
			return table.TryGetValue(key, out text) ? text : ((!Enum.IsDefined(typeof(RxAntennaIndex), key)) ? "undefined" : Enum.GetName(typeof(RxAntennaIndex), key));
		}
	}
}
