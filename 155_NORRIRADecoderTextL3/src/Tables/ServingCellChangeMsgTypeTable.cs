using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ServingCellChangeMsgTypeTable
	{
		public static string Lookup(ServingCellChangeMsgType key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(ServingCellChangeMsgType), key))
				{
					tempStr = System.Enum.GetName(typeof(ServingCellChangeMsgType), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<ServingCellChangeMsgType, string> table = new Dictionary<ServingCellChangeMsgType, string>()
		{
			{ (ServingCellChangeMsgType)0, "radioBearerSetup" },
			{ (ServingCellChangeMsgType)1, "radioBearerReconfiguration" },
			{ (ServingCellChangeMsgType)2, "transportChannelReconfiguration" },
			{ (ServingCellChangeMsgType)3, "physicalChannelReconfiguration" },
		};
	}
}
