using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EventIDInterFreqTable
	{
		public static string Lookup(EventIDInterFreq key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(EventIDInterFreq), key))
				{
					tempStr = System.Enum.GetName(typeof(EventIDInterFreq), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<EventIDInterFreq, string> table = new Dictionary<EventIDInterFreq, string>()
		{
			{ (EventIDInterFreq)0, "e2a" },
			{ (EventIDInterFreq)1, "e2b" },
			{ (EventIDInterFreq)2, "e2c" },
			{ (EventIDInterFreq)3, "e2d" },
			{ (EventIDInterFreq)4, "e2e" },
			{ (EventIDInterFreq)5, "e2f" },
			{ (EventIDInterFreq)6, "spare2" },
			{ (EventIDInterFreq)7, "spare1" },
		};
	}
}
