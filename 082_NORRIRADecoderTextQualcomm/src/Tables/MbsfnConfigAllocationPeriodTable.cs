using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using MbsfnConfigAllocationPeriod = NORRIRA.Decoder.Messages.Qualcomm.MbsfnConfigAllocationPeriod;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MbsfnConfigAllocationPeriodTable
	{
		private static Dictionary<MbsfnConfigAllocationPeriod, string> table = new Dictionary<MbsfnConfigAllocationPeriod, string>
		{
			{
				MbsfnConfigAllocationPeriod.Zero,
				"0"
			},
			{
				MbsfnConfigAllocationPeriod.One,
				"1"
			},
			{
				MbsfnConfigAllocationPeriod.Two,
				"2"
			},
			{
				MbsfnConfigAllocationPeriod.Three,
				"3"
			},
			{
				MbsfnConfigAllocationPeriod.Four,
				"4"
			},
			{
				MbsfnConfigAllocationPeriod.Five,
				"5"
			}
		};
		public static string Lookup(MbsfnConfigAllocationPeriod key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				if (!System.Enum.IsDefined(typeof(MbsfnConfigAllocationPeriod), key))
				{
					result = "<ERROR!>";
				}
				else
				{
					result = System.Enum.GetName(typeof(MbsfnConfigAllocationPeriod), key);
				}
			}
			return result;
		}
	}
}
