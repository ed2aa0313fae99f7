using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SF16Codes2Table
	{
#region Fields
		
		private static Dictionary<SF16Codes2, string> table =
			new Dictionary<SF16Codes2, string>()
		{
			{ SF16Codes2.cc16_1, "cc16-1"},
			{ SF16Codes2.cc16_2, "cc16-2"},
			{ SF16Codes2.cc16_3, "cc16-3"},
			{ SF16Codes2.cc16_4, "cc16-4"},
			{ SF16Codes2.cc16_5, "cc16-5"},
			{ SF16Codes2.cc16_6, "cc16-6"},
			{ SF16Codes2.cc16_7, "cc16-7"},
			{ SF16Codes2.cc16_8, "cc16-8"},
			{ SF16Codes2.cc16_9, "cc16-9"},
			{ SF16Codes2.cc16_10, "cc16-10"},
			{ SF16Codes2.cc16_11, "cc16-11"},
			{ SF16Codes2.cc16_12, "cc16-12"},
			{ SF16Codes2.cc16_13, "cc16-13"},
			{ SF16Codes2.cc16_14, "cc16-14"},
			{ SF16Codes2.cc16_15, "cc16-15"},
			{ SF16Codes2.cc16_16, "cc16-16"}
		};

#endregion

		// Public interface
		public static string Lookup(SF16Codes2 key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(SF16Codes2), key))
				{
					res = System.Enum.GetName(typeof(SF16Codes2), key);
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
