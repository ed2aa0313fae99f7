using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MultiModeCapabilityTable
	{
#region Fields
		
		private static Dictionary<MultiModeCapability, string> table =
			new Dictionary<MultiModeCapability, string>()
		{
			{ MultiModeCapability.tdd, "tdd"},
			{ MultiModeCapability.fdd, "fdd"},
			{ MultiModeCapability.fdd_tdd, "fdd-tdd"}
		};

#endregion

		// Public interface
		public static string Lookup(MultiModeCapability key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(MultiModeCapability), key))
				{
					res = System.Enum.GetName(typeof(MultiModeCapability), key);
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
