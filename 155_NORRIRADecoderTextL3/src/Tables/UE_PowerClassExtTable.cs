using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class UE_PowerClassExtTable
	{
#region Fields
		
		private static Dictionary<UE_PowerClassExt, string> table =
			new Dictionary<UE_PowerClassExt, string>()
		{
			{ UE_PowerClassExt.class1, "class1"},
			{ UE_PowerClassExt.class2, "class2"},
			{ UE_PowerClassExt.class3, "class3"},
			{ UE_PowerClassExt.class4, "class4"},
			{ UE_PowerClassExt.spare4, "spare4"},
			{ UE_PowerClassExt.spare3, "spare3"},
			{ UE_PowerClassExt.spare2, "spare2"},
			{ UE_PowerClassExt.spare1, "spare1"}
		};

#endregion

		// Public interface
		public static string Lookup(UE_PowerClassExt key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(UE_PowerClassExt), key))
				{
					res = System.Enum.GetName(typeof(UE_PowerClassExt), key);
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
