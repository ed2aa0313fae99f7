using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MBSFNOnlyServiceTable
	{
#region Fields
		
		private static Dictionary<MBSFNOnlyService, string> table =
			new Dictionary<MBSFNOnlyService, string>()
		{
			{ MBSFNOnlyService.@true, "true"}
		};

#endregion

		// Public interface
		public static string Lookup(MBSFNOnlyService key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(MBSFNOnlyService), key))
				{
					res = System.Enum.GetName(typeof(MBSFNOnlyService), key);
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
