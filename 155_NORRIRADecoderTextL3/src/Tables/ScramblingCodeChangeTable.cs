using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ScramblingCodeChangeTable
	{
#region Fields
		
		private static Dictionary<ScramblingCodeChange, string> table =
			new Dictionary<ScramblingCodeChange, string>()
		{
			{ ScramblingCodeChange.codeChange, "codeChange"},
			{ ScramblingCodeChange.noCodeChange, "noCodeChange"}
		};

#endregion

		// Public interface
		public static string Lookup(ScramblingCodeChange key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(ScramblingCodeChange), key))
				{
					res = System.Enum.GetName(typeof(ScramblingCodeChange), key);
				}
				else
				{
					res = "Undefined value";
				}
			}
			return res;
		}
	}
}
