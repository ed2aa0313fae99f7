using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MessTypeTable
	{
		public static string Lookup(MessType key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(MessType), key))
				{
					tempStr = System.Enum.GetName(typeof(MessType), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<MessType, string> table = new Dictionary<MessType, string>()
		{
			{ (MessType)0, "transportFormatCombinationControl" },
		};
	}
}
