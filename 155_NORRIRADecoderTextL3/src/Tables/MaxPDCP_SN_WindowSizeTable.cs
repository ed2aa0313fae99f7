using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MaxPDCP_SN_WindowSizeTable
	{
		public static string Lookup(MaxPDCP_SN_WindowSize key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(MaxPDCP_SN_WindowSize), key))
				{
					tempStr = System.Enum.GetName(typeof(MaxPDCP_SN_WindowSize), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<MaxPDCP_SN_WindowSize, string> table = new Dictionary<MaxPDCP_SN_WindowSize, string>()
		{
			{ (MaxPDCP_SN_WindowSize)0, "sn255" },
			{ (MaxPDCP_SN_WindowSize)1, "sn65535" },
		};
	}
}
