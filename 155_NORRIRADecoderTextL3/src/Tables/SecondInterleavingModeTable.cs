using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SecondInterleavingModeTable
	{
		public static string Lookup(SecondInterleavingMode key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(SecondInterleavingMode), key))
				{
					tempStr = System.Enum.GetName(typeof(SecondInterleavingMode), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<SecondInterleavingMode, string> table = new Dictionary<SecondInterleavingMode, string>()
		{
			{ (SecondInterleavingMode)0, "frameRelated" },
			{ (SecondInterleavingMode)1, "timeslotRelated" },
		};
	}
}
