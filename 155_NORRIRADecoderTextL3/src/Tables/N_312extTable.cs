using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class N_312extTable
	{
#region Fields
		
		private static Dictionary<N_312ext, string> table =
			new Dictionary<N_312ext, string>()
		{
			{ N_312ext.s2, "s2"},
			{ N_312ext.s4, "s4"},
			{ N_312ext.s10, "s10"},
			{ N_312ext.s20, "s20"}
		};

#endregion

		// Public interface
		public static string Lookup(N_312ext key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(N_312ext), key))
				{
					res = System.Enum.GetName(typeof(N_312ext), key);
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
