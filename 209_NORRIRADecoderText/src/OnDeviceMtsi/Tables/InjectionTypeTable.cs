using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;

namespace NORRIRA.Decoder.Text.OnDeviceMtsi.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class InjectionTypeTable
	{
		private static Dictionary<InjectionType, string> table;
		
		public static string Lookup(InjectionType key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (System.Enum.IsDefined(typeof(InjectionType), key))
				{
					value = System.Enum.GetName(typeof(InjectionType), key);
				}
				else
				{
					value = SharedUtility.GetResourceString("$UndefinedText");
				}
			}

			return value;
		}

		static InjectionTypeTable()
		{
			var temp = new Dictionary<InjectionType, string>();
			temp.Add(InjectionType.Row, SharedUtility.GetResourceString("$RowName"));
			temp.Add(InjectionType.Cell, SharedUtility.GetResourceString("$CellName"));
			table = temp;
		}
	}
}
