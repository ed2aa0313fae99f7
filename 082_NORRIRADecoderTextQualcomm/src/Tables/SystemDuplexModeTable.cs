using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using SystemDuplexMode = NORRIRA.Decoder.Messages.Qualcomm.SystemDuplexMode;
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SystemDuplexModeTable
	{
		private static Dictionary<SystemDuplexMode, string> table = new Dictionary<SystemDuplexMode, string>
		{
			{
				SystemDuplexMode.TDD,
				"TDD"
			},
			{
				SystemDuplexMode.FDD,
				"FDD"
			}
		};
		public static string Lookup(SystemDuplexMode key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = ((!System.Enum.IsDefined(typeof(SystemDuplexMode), key)) ? "<ERROR!>" : System.Enum.GetName(typeof(SystemDuplexMode), key));
			}
			return result;
		}
	}
}
