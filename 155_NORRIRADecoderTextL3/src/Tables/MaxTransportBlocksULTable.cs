using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MaxTransportBlocksULTable
	{
#region Fields
		
		private static Dictionary<MaxTransportBlocksUL, string> table =
			new Dictionary<MaxTransportBlocksUL, string>()
		{
			{ MaxTransportBlocksUL.dummy, "dummy"},
			{ MaxTransportBlocksUL.tb4, "tb4"},
			{ MaxTransportBlocksUL.tb8, "tb8"},
			{ MaxTransportBlocksUL.tb16, "tb16"},
			{ MaxTransportBlocksUL.tb32, "tb32"},
			{ MaxTransportBlocksUL.tb48, "tb48"},
			{ MaxTransportBlocksUL.tb64, "tb64"},
			{ MaxTransportBlocksUL.tb96, "tb96"},
			{ MaxTransportBlocksUL.tb128, "tb128"},
			{ MaxTransportBlocksUL.tb256, "tb256"},
			{ MaxTransportBlocksUL.tb512, "tb512"}
		};

#endregion

		// Public interface
		public static string Lookup(MaxTransportBlocksUL key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(MaxTransportBlocksUL), key))
				{
					res = System.Enum.GetName(typeof(MaxTransportBlocksUL), key);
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
