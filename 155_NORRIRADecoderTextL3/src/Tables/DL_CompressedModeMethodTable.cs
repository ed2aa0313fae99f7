using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DL_CompressedModeMethodTable
	{
		public static string Lookup(DL_CompressedModeMethod key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(DL_CompressedModeMethod), key))
				{
					tempStr = System.Enum.GetName(typeof(DL_CompressedModeMethod), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<DL_CompressedModeMethod, string> table = new Dictionary<DL_CompressedModeMethod, string>()
		{
			{ (DL_CompressedModeMethod)0, "dummy" },
			{ (DL_CompressedModeMethod)1, "sf-2" },
			{ (DL_CompressedModeMethod)2, "higherLayerScheduling" },
		};
	}
}
