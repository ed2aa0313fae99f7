using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DL_FrameTypeTable
	{
		public static string Lookup(DL_FrameType key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(DL_FrameType), key))
				{
					tempStr = System.Enum.GetName(typeof(DL_FrameType), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<DL_FrameType, string> table = new Dictionary<DL_FrameType, string>()
		{
			{ (DL_FrameType)0, "dl-FrameTypeA" },
			{ (DL_FrameType)1, "dl-FrameTypeB" },
		};
	}
}
