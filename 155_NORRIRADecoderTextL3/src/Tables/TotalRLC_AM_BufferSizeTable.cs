using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TotalRLC_AM_BufferSizeTable
	{
		public static string Lookup(TotalRLC_AM_BufferSize key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(TotalRLC_AM_BufferSize), key))
				{
					tempStr = System.Enum.GetName(typeof(TotalRLC_AM_BufferSize), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<TotalRLC_AM_BufferSize, string> table = new Dictionary<TotalRLC_AM_BufferSize, string>()
		{
			{ (TotalRLC_AM_BufferSize)0, "dummy" },
			{ (TotalRLC_AM_BufferSize)1, "kb10" },
			{ (TotalRLC_AM_BufferSize)2, "kb50" },
			{ (TotalRLC_AM_BufferSize)3, "kb100" },
			{ (TotalRLC_AM_BufferSize)4, "kb150" },
			{ (TotalRLC_AM_BufferSize)5, "kb500" },
			{ (TotalRLC_AM_BufferSize)6, "kb1000" },
			{ (TotalRLC_AM_BufferSize)7, "spare" },
		};
	}
}
