using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RadioFrequencyBandTDDListTable
	{
#region Fields
		
		private static Dictionary<RadioFrequencyBandTDDList, string> table =
			new Dictionary<RadioFrequencyBandTDDList, string>()
		{
			{ RadioFrequencyBandTDDList.a, "a"},
			{ RadioFrequencyBandTDDList.b, "b"},
			{ RadioFrequencyBandTDDList.c, "c"},
			{ RadioFrequencyBandTDDList.ab, "ab"},
			{ RadioFrequencyBandTDDList.ac, "ac"},
			{ RadioFrequencyBandTDDList.bc, "bc"},
			{ RadioFrequencyBandTDDList.abc, "abc"},
			{ RadioFrequencyBandTDDList.spare, "spare"}
		};

#endregion

		// Public interface
		public static string Lookup(RadioFrequencyBandTDDList key)
		{
			string res = string.Empty;
			if(!table.TryGetValue(key, out res))
			{
				if(System.Enum.IsDefined(typeof(RadioFrequencyBandTDDList), key))
				{
					res = System.Enum.GetName(typeof(RadioFrequencyBandTDDList), key);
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
